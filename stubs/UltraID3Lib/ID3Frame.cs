// Stand-in for the UltraID3Lib library: the frame base, its flags and the text encodings.
using System;

namespace HundredMilesSoftware.UltraID3Lib {
    /// <summary>
    /// The flags of an ID3v2 frame header.
    /// </summary>
    [Flags]
    public enum FrameFlags {
        None = 0,
        GroupingIdentity = 0x0020,
        Encryption = 0x0040,
        Compression = 0x0080,
        ReadOnly = 0x2000,
        FileAlterPreservation = 0x4000,
        TagAlterPreservation = 0x8000
    }

    /// <summary>
    /// The four text encodings of ID3v2.
    /// </summary>
    public enum TextEncodingTypes {
        ISO88591 = 0,
        UTF16 = 1,
        UTF16BE = 2,
        UTF8 = 3
    }

    public abstract class ID3Frame {
        public FrameFlags FrameFlags { get; set; }
    }

    /// <summary>
    /// A frame whose text is written in one of the ID3v2 text encodings.
    /// </summary>
    public abstract class ID3EncodedFrame : ID3Frame {
        protected ID3EncodedFrame() { }
        protected ID3EncodedFrame(TextEncodingTypes textEncodingType) { TextEncodingType = textEncodingType; }
        public TextEncodingTypes TextEncodingType { get; set; }
    }
}
