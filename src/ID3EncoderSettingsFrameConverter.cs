/*
 * Converts an encoder settings frame to and from a FrameString made of the settings text, the
 * frame flags and its text encoding, copying all three in both directions.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3EncoderSettingsFrame'.
    /// </summary>	
    internal class ID3EncoderSettingsFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3EncoderSettingsFrame iFrame;

            iFrame = (ID3EncoderSettingsFrame)frame;
            return new FrameString(iFrame.EncoderSettings, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3EncoderSettingsFrame oFrame;

            // The reverse direction builds a new frame rather than changing one; the encoding goes
            // in through the constructor.
            oFrame = new ID3EncoderSettingsFrame(fs.TextEncoding);
            oFrame.EncoderSettings = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
