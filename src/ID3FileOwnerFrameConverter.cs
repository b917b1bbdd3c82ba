/*
 * Converts a file owner frame to and from a FrameString holding the owner text, flags and text
 * encoding, so the owner can be edited as one string.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3FileOwnerFrame'.
    /// </summary>	
    internal class ID3FileOwnerFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3FileOwnerFrame iFrame;

            iFrame = (ID3FileOwnerFrame)frame;
            return new FrameString(iFrame.FileOwner, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3FileOwnerFrame oFrame;

            // Each call creates a fresh frame; the encoding comes through the constructor, and
            // text and flags are set afterwards.
            oFrame = new ID3FileOwnerFrame(fs.TextEncoding);
            oFrame.FileOwner = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
