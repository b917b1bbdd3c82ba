/*
 * Builds the one-line summary of a recording day/month frame as the day, then a slash and the
 * month.
 */
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3RecordingDayMonthFrameConverter : FrameExpandableConverter {
        #region FrameToString
        public override string FrameToString(ID3Frame frame) {
            string retStr = "";
            // Each part is added only when set. Day 5 and month 3 give "5/3", a missing day gives
            // "/3", and a missing month gives "5".
            if (((ID3RecordingDayMonthFrame)frame).Day != null)
                retStr += ((ID3RecordingDayMonthFrame)frame).Day.ToString();
            if (((ID3RecordingDayMonthFrame)frame).Month != null)
                retStr += "/" + ((ID3RecordingDayMonthFrame)frame).Month.ToString();
            return retStr;
        }
        #endregion
    }
}
