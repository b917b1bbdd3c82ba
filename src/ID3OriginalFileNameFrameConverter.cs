/*
 * Maps an original file name frame to a FrameString of its file name, flags and encoding, and back
 * into a new frame.
 */
using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3OriginalFileNameFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            var f = (UltraID3Lib.ID3OriginalFileNameFrame)frame;
            return new FrameString(f.OriginalFileName, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            // This frame is built without arguments, so the encoding is set as a property before
            // the name.
            var f = new UltraID3Lib.ID3OriginalFileNameFrame();
            f.TextEncodingType = fs.TextEncoding;
            f.OriginalFileName = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
