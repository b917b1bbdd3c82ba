using System;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender.FrameSpecific {
    /// <summary>
    /// Edits the year as text. A missing year is shown as an empty string.
    /// </summary>
    class ID3YearFrameConverter : FrameStringExpandableConverter {
        #region FrameStringExpandableConverter specific
        public override FrameString GetFrameString(ID3Frame frame) {
            ID3YearFrame yrFrame = (ID3YearFrame)frame;
            return new FrameString((yrFrame.Year == null) ? "" : yrFrame.Year.ToString(), yrFrame.FrameFlags, yrFrame.TextEncodingType);
        }

        public override ID3Frame GetFrameFromFrameString(FrameString fs) {
            ID3YearFrame yrFrame = new ID3YearFrame();
            yrFrame.TextEncodingType = fs.TextEncoding;
            // Empty text, as shown for a missing year, stays missing. Convert.ToInt16 throws on
            // non-numeric text and on years outside the short range of -32768 to 32767.
            yrFrame.Year = (fs.Text == "") ? (short?)null : Convert.ToInt16(fs.Text);
            yrFrame.FrameFlags = fs.Flags;
            return yrFrame;
        }
        #endregion
    }
}
