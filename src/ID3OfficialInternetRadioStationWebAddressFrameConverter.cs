/*
 * Maps an official internet radio station web address frame to a FrameString of its address and
 * flags, and builds a new frame of that type from one.
 */
using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3OfficialInternetRadioStationWebAddressFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            var f = (UltraID3Lib.ID3OfficialInternetRadioStationWebAddressFrame)frame;
            // The encoding is fixed to Helper.DefaultTextEncoding, and this class does not read
            // the frame's encoding.
            return new FrameString(f.WebAddress, f.FrameFlags, Helper.DefaultTextEncoding);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            var f = new UltraID3Lib.ID3OfficialInternetRadioStationWebAddressFrame();
            f.WebAddress = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
