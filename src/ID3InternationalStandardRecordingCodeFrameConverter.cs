/*
 * Converts an international standard recording code frame to and from a FrameString holding the
 * code text, the frame flags and its text encoding.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3InternationalStandardRecordingCodeFrame'.
    /// </summary>	
    internal class ID3InternationalStandardRecordingCodeFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3InternationalStandardRecordingCodeFrame iFrame;

            iFrame = (ID3InternationalStandardRecordingCodeFrame)frame;
            return new FrameString(iFrame.InternationalStandardRecordingCode, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3InternationalStandardRecordingCodeFrame oFrame;

            // Unlike most text converters here, this frame is made with no constructor argument,
            // and its encoding is assigned through TextEncodingType afterwards.
            oFrame = new ID3InternationalStandardRecordingCodeFrame();
            oFrame.TextEncodingType = fs.TextEncoding;
            // The code text is copied as entered; no format check happens here.
            oFrame.InternationalStandardRecordingCode = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
