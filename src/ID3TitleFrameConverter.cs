/*
 * Converts a title frame to and from a FrameString of its title text, frame flags and text
 * encoding, so the base converter can edit it as one string.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3TitleFrameConverter : FrameStringExpandableConverter {
        #region FrameStringExpandableConverter specific
        public override FrameString GetFrameString(ID3Frame frame) {
            ID3TitleFrame titleFrame = (ID3TitleFrame)frame;
            return new FrameString(titleFrame.Title, titleFrame.FrameFlags, titleFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs) {
            // The encoding is passed to the constructor; the title and flags are set on the new
            // frame afterwards.
            ID3TitleFrame titleFrame = new ID3TitleFrame(fs.TextEncoding);
            titleFrame.Title = fs.Text;
            titleFrame.FrameFlags = fs.Flags;
            return titleFrame;
        }
        #endregion
    }
}
