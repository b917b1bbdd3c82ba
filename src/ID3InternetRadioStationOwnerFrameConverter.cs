/*
 * Maps an internet radio station owner frame to a FrameString of its owner text, frame flags and
 * text encoding, and builds a new frame of that type from such a FrameString.
 */
using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3InternetRadioStationOwnerFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            // The cast throws InvalidCastException for any other frame type.
            var f = (UltraID3Lib.ID3InternetRadioStationOwnerFrame)frame;
            return new FrameString(f.InternetRadioStationOwner, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            var f = new UltraID3Lib.ID3InternetRadioStationOwnerFrame(fs.TextEncoding);
            f.InternetRadioStationOwner = fs.Text;
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
