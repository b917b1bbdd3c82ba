/*
 * Converts a publisher web address frame to and from a FrameString that holds the address and the
 * frame flags.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3PublisherWebAddressFrameConverter : FrameStringExpandableConverter {
        #region FrameStringExpandableConverter specific
        public override FrameString GetFrameString(ID3Frame frame) {
            ID3PublisherWebAddressFrame urlFrame = (ID3PublisherWebAddressFrame)frame;
            // The frame supplies no encoding here, so Helper.DefaultTextEncoding fills that slot
            // of the FrameString.
            return new FrameString(urlFrame.WebAddress, urlFrame.FrameFlags, Helper.DefaultTextEncoding);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs) {
            // The web address frame takes no encoding, so fs.TextEncoding is not used when the
            // frame is rebuilt.
            ID3PublisherWebAddressFrame urlFrame = new ID3PublisherWebAddressFrame();
            urlFrame.WebAddress = fs.Text;
            urlFrame.FrameFlags = fs.Flags;
            return urlFrame;
        }
        #endregion
    }
}
