using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3CopyrightInformationWebAddressFrame'.
    /// </summary>	
    internal class ID3CopyrightInformationWebAddressFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3CopyrightInformationWebAddressFrame iFrame;

            iFrame = (ID3CopyrightInformationWebAddressFrame)frame;
            // No encoding is read from this frame; the FrameString gets Helper.DefaultTextEncoding
            // instead.
            return new FrameString(iFrame.WebAddress, iFrame.FrameFlags, Helper.DefaultTextEncoding);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3CopyrightInformationWebAddressFrame oFrame;

            // Built with no encoding argument, so any encoding chosen in the FrameString is not
            // applied; only text and flags carry over.
            oFrame = new ID3CopyrightInformationWebAddressFrame();
            oFrame.WebAddress = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
