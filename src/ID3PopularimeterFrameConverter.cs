/*
 * Shows a popularimeter frame by its EMailAddress alone, and no other field of the frame appears
 * in the text.
 */
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3PopularimeterFrameConverter : FrameExpandableConverter {
        public override string FrameToString(UltraID3Lib.ID3Frame frame) {
            return ((UltraID3Lib.ID3PopularimeterFrame)frame).EMailAddress;
        }
    }
}
