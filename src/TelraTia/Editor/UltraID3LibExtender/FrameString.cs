using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender {
    /// <summary>
    /// The text of a frame as its row shows it, with the flags and text encoding that a new frame
    /// made from the text keeps.
    /// </summary>
    internal class FrameString {
        public FrameString(string text, FrameFlags flags, TextEncodingTypes textEncoding) {
            Text = text;
            Flags = flags;
            TextEncoding = textEncoding;
        }

        public string Text { get; }
        public FrameFlags Flags { get; }
        public TextEncodingTypes TextEncoding { get; }
    }
}
