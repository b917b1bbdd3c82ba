/*
 * Maps a media type frame to a FrameString of its text, flags and encoding, and back.
 */
using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3MediaTypeFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            var f = (UltraID3Lib.ID3MediaTypeFrame)frame;
            return new FrameString(f.MediaType, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            // This frame type is built without arguments, so the encoding is set as a property
            // before MediaType is assigned.
            var f = new UltraID3Lib.ID3MediaTypeFrame();
            f.TextEncodingType = fs.TextEncoding;
            f.MediaType = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
