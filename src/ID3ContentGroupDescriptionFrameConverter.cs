/*
 * Converts a content group description frame to and from a FrameString carrying the description
 * text, the frame flags and the text encoding; each direction copies all three values.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3ContentGroupDescriptionFrame'.
    /// </summary>	
    internal class ID3ContentGroupDescriptionFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3ContentGroupDescriptionFrame iFrame;

            iFrame = (ID3ContentGroupDescriptionFrame)frame;
            return new FrameString(iFrame.ContentGroupDescription, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3ContentGroupDescriptionFrame oFrame;

            // The reverse direction never edits the original frame; it creates a new one with the
            // edited encoding and copies text and flags onto it.
            oFrame = new ID3ContentGroupDescriptionFrame(fs.TextEncoding);
            oFrame.ContentGroupDescription = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
