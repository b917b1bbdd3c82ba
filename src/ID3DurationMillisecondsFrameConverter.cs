using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3DurationMillisecondsFrame'.
    /// </summary>	
    internal class ID3DurationMillisecondsFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        /// <summary>
        /// An unset duration shows as empty text rather than failing the conversion.
        /// </summary>
        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3DurationMillisecondsFrame iFrame;
            string strText;

            iFrame = (ID3DurationMillisecondsFrame)frame;
            strText = "";
            if ((iFrame.DurationMilliseconds != null))
            {
                strText = Conversions.ToString(iFrame.DurationMilliseconds);
            }
            return new FrameString(strText, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        /// <summary>
        /// Text must parse as a whole number, and non-numeric input makes the conversion throw;
        /// empty text, as shown for an unset duration, leaves the duration unset.
        /// </summary>
        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3DurationMillisecondsFrame oFrame;

            oFrame = new ID3DurationMillisecondsFrame();
            // The frame is built without an encoding, so the encoding is set from the string
            // afterwards.
            oFrame.TextEncodingType = fs.TextEncoding;
            oFrame.DurationMilliseconds = (fs.Text == "") ? (long?)null : Conversions.ToLong(fs.Text);
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
