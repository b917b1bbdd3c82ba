using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    /// <summary>
    /// Builds the one-line summary of a track number frame as the number, optionally followed by a
    /// slash and the track count.
    /// </summary>
    class ID3TrackNumFrameConverter : FrameExpandableConverter {
        #region FrameExpandableConverter specific
        public override string FrameToString(ID3Frame frame) {
            string retStr = "";
            // The count is shown only after a number. 3 of 12 gives "3/12", and 3 alone gives "3".
            // A count without a number gives an empty string.
            if (((ID3TrackNumFrame)frame).TrackNum != null) {
                retStr += ((ID3TrackNumFrame)frame).TrackNum.ToString();
                if (((ID3TrackNumFrame)frame).TrackCount != null) {
                    retStr += "/" + ((ID3TrackNumFrame)frame).TrackCount.ToString();
                }
            }
            return retStr;
        }
        #endregion

    }
}
