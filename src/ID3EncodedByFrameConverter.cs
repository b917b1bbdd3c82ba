/*
 * Converts an encoded-by frame to and from a FrameString holding the encoded-by text, flags and
 * text encoding, so the text can be edited as one string.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3EncodedByFrame'.
    /// </summary>	
    internal class ID3EncodedByFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3EncodedByFrame iFrame;

            iFrame = (ID3EncodedByFrame)frame;
            return new FrameString(iFrame.EncodedBy, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3EncodedByFrame oFrame;

            // A new frame is made per call, with the edited encoding given to its constructor
            // before text and flags are copied.
            oFrame = new ID3EncodedByFrame(fs.TextEncoding);
            oFrame.EncodedBy = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
