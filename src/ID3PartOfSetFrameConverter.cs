/*
 * Shows a part-of-set frame as "PartNum/PartCount", such as "2/5" for part 2 of 5.
 */
using UltraID3Lib = HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    internal class ID3PartOfSetFrameConverter : FrameExpandableConverter {
        public override string FrameToString(UltraID3Lib.ID3Frame frame) {
            string str = "";
            // A null PartNum gives an empty string even when PartCount is set. A PartNum of 2 with
            // a null PartCount gives just "2".
            if (((UltraID3Lib.ID3PartOfSetFrame)frame).PartNum != null) {
                str += ((UltraID3Lib.ID3PartOfSetFrame)frame).PartNum;
                if (((UltraID3Lib.ID3PartOfSetFrame)frame).PartCount != null) {
                    str += "/" + ((UltraID3Lib.ID3PartOfSetFrame)frame).PartCount;
                }
            }
            return str;
        }
    }
}
