/*
 * Maps an original year frame to a FrameString and back. The year is carried as plain text, with
 * no parsing or range check in either direction.
 */
using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3OriginalYearFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            var f = (UltraID3Lib.ID3OriginalYearFrame)frame;
            return new FrameString(f.OriginalYear, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            // This frame is built without arguments, and its encoding is set before the year text.
            var f = new UltraID3Lib.ID3OriginalYearFrame();
            f.TextEncodingType = fs.TextEncoding;
            f.OriginalYear = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
