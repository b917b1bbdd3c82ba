using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    /// <summary>
    /// Edits the size in bytes as text. A missing value is shown as an empty string.
    /// </summary>
    class ID3SizeBytesFrameConverter : FrameStringExpandableConverter {
        #region FrameStringExpandableConverter specific
        public override FrameString GetFrameString(ID3Frame frame) {
            ID3SizeBytesFrame sizeFrame = (ID3SizeBytesFrame)frame;
            return new FrameString((sizeFrame.SizeBytes == null) ? "" : sizeFrame.SizeBytes.ToString(), sizeFrame.FrameFlags, sizeFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs) {
            ID3SizeBytesFrame newFrame = new ID3SizeBytesFrame();
            newFrame.TextEncodingType = fs.TextEncoding;
            // Empty text, as shown for a missing value, stays missing. Convert.ToInt64 throws
            // FormatException on non-numeric text and OverflowException outside the long range.
            newFrame.SizeBytes = (fs.Text == "") ? (long?)null : Convert.ToInt64(fs.Text);
            newFrame.FrameFlags = fs.Flags;
            return newFrame;
        }
        #endregion
    }
}
