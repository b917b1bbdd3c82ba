/*
 * Converts a publisher frame to and from a FrameString of its publisher text, frame flags and text
 * encoding, so the base converter can edit it as one string.
 */
using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    class ID3PublisherFrameConverter : FrameStringExpandableConverter {
        #region FrameStringExpandableConverter specific
        public override FrameString GetFrameString(ID3Frame frame) {
            ID3PublisherFrame pubFrame = (ID3PublisherFrame)frame;
            return new FrameString(pubFrame.Publisher, pubFrame.FrameFlags, pubFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs) {
            // The encoding is passed to the constructor; the text and flags are copied onto the
            // new frame afterwards.
            ID3PublisherFrame pubFrame = new ID3PublisherFrame(fs.TextEncoding);
            pubFrame.Publisher = fs.Text;
            pubFrame.FrameFlags = fs.Flags;
            return pubFrame;
        }
        #endregion
    }
}
