using System;
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    /// <summary>
    /// A null delay shows as empty text.
    /// </summary>
    internal class ID3PlaylistDelayMillisecondsFrameConverter : FrameStringExpandableConverter {
        public override FrameString GetFrameString(UltraID3Lib.ID3Frame frame) {
            var f = (UltraID3Lib.ID3PlaylistDelayMillisecondsFrame)frame;
            string val = "";
            if (f.PlaylistDelayMilliseconds != null) {
                // Concatenation formats with the current culture, while parsing below uses the
                // invariant culture.
                val = f.PlaylistDelayMilliseconds + "";
            }
            return new FrameString(val, f.FrameFlags, f.TextEncodingType);
        }

        public override UltraID3Lib.ID3Frame GetFrameFromFrameString(FrameString fs) {
            var f = new UltraID3Lib.ID3PlaylistDelayMillisecondsFrame();
            f.TextEncodingType = fs.TextEncoding;
            // Empty text, as shown for a null delay, gives a null delay again. Parsing non-numeric
            // text, or a value outside the range of long, throws, so the edit fails.
            f.PlaylistDelayMilliseconds = (fs.Text == "") ? (long?)null : long.Parse(fs.Text, System.Globalization.CultureInfo.InvariantCulture);
            f.FrameFlags = fs.Flags;
            return f;
        }
    }
}
