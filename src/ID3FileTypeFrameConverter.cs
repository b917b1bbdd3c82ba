/*
 * Converts a file type frame to and from a FrameString of the file type text, flags and text
 * encoding, copying all three each way.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3FileTypeFrame'.
    /// </summary>	
    internal class ID3FileTypeFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3FileTypeFrame iFrame;

            iFrame = (ID3FileTypeFrame)frame;
            return new FrameString(iFrame.FileType, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3FileTypeFrame oFrame;

            // A new frame is returned on every call, built with the edited encoding; the frame
            // passed to GetFrameString is not modified.
            oFrame = new ID3FileTypeFrame(fs.TextEncoding);
            oFrame.FileType = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
