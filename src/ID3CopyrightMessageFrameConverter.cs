using System.Runtime.CompilerServices;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific
{
    /// <summary>
    /// Converter for ID3-Frame of type 'ID3CopyrightMessageFrame'.
    /// </summary>	
    internal class ID3CopyrightMessageFrameConverter : FrameStringExpandableConverter
    {
        #region Constructors
        #endregion

        public override FrameString GetFrameString(ID3Frame frame)
        {
            ID3CopyrightMessageFrame iFrame;

            iFrame = (ID3CopyrightMessageFrame)frame;
            return new FrameString(iFrame.CopyrightMessage, iFrame.FrameFlags, iFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs)
        {
            ID3CopyrightMessageFrame oFrame;

            // Each call returns a fresh frame built with the edited encoding; GetFrameString only
            // reads the frame it is given.
            oFrame = new ID3CopyrightMessageFrame(fs.TextEncoding);
            oFrame.CopyrightMessage = fs.Text;
            oFrame.FrameFlags = fs.Flags;
            return oFrame;
        }
    }
}
