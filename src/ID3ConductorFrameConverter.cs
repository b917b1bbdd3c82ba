/*
 * Converts a conductor frame to and from a FrameString holding its conductor text, flags and text
 * encoding, so the text can be edited as one string.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3ConductorFrame'.
    /// </summary>	
    internal class ID3ConductorFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3ConductorFrame iFrame;

            iFrame = (ID3ConductorFrame)frame;
            return new FrameString(iFrame.Conductor, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3ConductorFrame oFrame;

            // A new frame is built on each call, taking the edited encoding through the
            // constructor before text and flags are set.
            oFrame = new ID3ConductorFrame(fs.TextEncoding);
            oFrame.Conductor = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
