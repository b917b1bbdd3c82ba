/*
 * Shows a play counter frame as its Counter value followed by " time played.", such as "7 time
 * played."
 */
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3PlayCounterFrameConverter : FrameExpandableConverter {
        public override string FrameToString(UltraID3Lib.ID3Frame frame) {
            return ((UltraID3Lib.ID3PlayCounterFrame)frame).Counter + " time played.";
        }
    }
}
