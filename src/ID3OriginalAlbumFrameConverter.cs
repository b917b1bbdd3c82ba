/*
 * Maps an original album frame to a FrameString of its text, flags and encoding, and builds a new
 * frame from one, passing the encoding to the constructor.
 */
using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3OriginalAlbumFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            // Any other frame type makes this cast throw.
            var f = (UltraID3Lib.ID3OriginalAlbumFrame)frame;
            return new FrameString(f.OriginalAlbum, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            var f = new UltraID3Lib.ID3OriginalAlbumFrame(fs.TextEncoding);
            f.OriginalAlbum = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
