/*
 * Converts a recording dates frame to and from a FrameString of its dates text, frame flags and
 * text encoding.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3RecordingDatesFrameConverter : FrameStringExpandableConverter {
        #region FrameStringExpandableConverter specific
        public override FrameString GetFrameString(ID3Frame frame) {
            ID3RecordingDatesFrame recDatesFrame = (ID3RecordingDatesFrame)frame;
            // The RecordingDates text is passed through as it is, with no parsing or reformatting
            // of dates.
            return new FrameString(recDatesFrame.RecordingDates, recDatesFrame.FrameFlags, recDatesFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs) {
            // This frame is built with no arguments and gets its encoding by assignment from fs.
            ID3RecordingDatesFrame recDatesFrame = new ID3RecordingDatesFrame();
            recDatesFrame.TextEncodingType = fs.TextEncoding;
            recDatesFrame.RecordingDates = fs.Text;
            recDatesFrame.FrameFlags = fs.Flags;
            return recDatesFrame;
        }
        #endregion
    }
}
