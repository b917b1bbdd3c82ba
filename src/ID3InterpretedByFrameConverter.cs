/*
 * Maps an interpreted-by frame to a FrameString of its text, flags and encoding, and builds a new
 * frame from such a FrameString, passing the encoding to the constructor.
 */
using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3InterpretedByFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            // Any other frame type makes this cast throw InvalidCastException.
            var f = (UltraID3Lib.ID3InterpretedByFrame)frame;
            return new FrameString(f.InterpretedBy, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            var f = new UltraID3Lib.ID3InterpretedByFrame(fs.TextEncoding);
            f.InterpretedBy = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
