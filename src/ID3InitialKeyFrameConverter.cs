/*
 * Converts an initial key frame to and from a FrameString holding the key text, flags and text
 * encoding, so the key can be edited as one string.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3InitialKeyFrame'.
    /// </summary>	
    internal class ID3InitialKeyFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3InitialKeyFrame iFrame;

            iFrame = (ID3InitialKeyFrame)frame;
            return new FrameString(iFrame.InitialKey, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3InitialKeyFrame oFrame;

            // A fresh frame is created per call; the edited encoding is passed to its constructor
            // before text and flags are set.
            oFrame = new ID3InitialKeyFrame(fs.TextEncoding);
            oFrame.InitialKey = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
