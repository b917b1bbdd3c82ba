/*
 * Converts a subtitle frame to and from a FrameString of its subtitle text, frame flags and text
 * encoding, so the base converter can edit it as one string.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3SubtitleFrameConverter : FrameStringExpandableConverter {
        #region FrameStringExpandableConverter specific
        public override FrameString GetFrameString(ID3Frame frame) {
            ID3SubtitleFrame subtitleFrame = (ID3SubtitleFrame)frame;
            return new FrameString(subtitleFrame.Subtitle, subtitleFrame.FrameFlags, subtitleFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs) {
            // The encoding is passed to the constructor; the text and flags are copied onto the
            // new frame afterwards.
            ID3SubtitleFrame subFrame = new ID3SubtitleFrame(fs.TextEncoding);
            subFrame.Subtitle = fs.Text;
            subFrame.FrameFlags = fs.Flags;
            return subFrame;
        }
        #endregion
    }
}
