// Stand-in for the UltraID3Lib library: the frame types, each holding what is set on it.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace HundredMilesSoftware.UltraID3Lib {
    // Text frames whose encoding is given when they are made.
    public class ID3TitleFrame : ID3EncodedFrame { public ID3TitleFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string Title { get; set; } }
    public class ID3ConductorFrame : ID3EncodedFrame { public ID3ConductorFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string Conductor { get; set; } }
    public class ID3ContentGroupDescriptionFrame : ID3EncodedFrame { public ID3ContentGroupDescriptionFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string ContentGroupDescription { get; set; } }
    public class ID3CopyrightMessageFrame : ID3EncodedFrame { public ID3CopyrightMessageFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string CopyrightMessage { get; set; } }
    public class ID3EncodedByFrame : ID3EncodedFrame { public ID3EncodedByFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string EncodedBy { get; set; } }
    public class ID3EncoderSettingsFrame : ID3EncodedFrame { public ID3EncoderSettingsFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string EncoderSettings { get; set; } }
    public class ID3FileOwnerFrame : ID3EncodedFrame { public ID3FileOwnerFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string FileOwner { get; set; } }
    public class ID3FileTypeFrame : ID3EncodedFrame { public ID3FileTypeFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string FileType { get; set; } }
    public class ID3GenreFrame : ID3EncodedFrame { public ID3GenreFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string Genre { get; set; } }
    public class ID3InitialKeyFrame : ID3EncodedFrame { public ID3InitialKeyFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string InitialKey { get; set; } }
    public class ID3InternetRadioStationNameFrame : ID3EncodedFrame { public ID3InternetRadioStationNameFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string InternetRadioStationName { get; set; } }
    public class ID3InternetRadioStationOwnerFrame : ID3EncodedFrame { public ID3InternetRadioStationOwnerFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string InternetRadioStationOwner { get; set; } }
    public class ID3InterpretedByFrame : ID3EncodedFrame { public ID3InterpretedByFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string InterpretedBy { get; set; } }
    public class ID3LanguagesFrame : ID3EncodedFrame { public ID3LanguagesFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string Languages { get; set; } }
    public class ID3LyricistFrame : ID3EncodedFrame { public ID3LyricistFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string Lyricist { get; set; } }
    public class ID3OriginalAlbumFrame : ID3EncodedFrame { public ID3OriginalAlbumFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string OriginalAlbum { get; set; } }
    public class ID3OriginalArtistFrame : ID3EncodedFrame { public ID3OriginalArtistFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string OriginalArtist { get; set; } }
    public class ID3OriginalLyricistFrame : ID3EncodedFrame { public ID3OriginalLyricistFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string OriginalLyricist { get; set; } }
    public class ID3PublisherFrame : ID3EncodedFrame { public ID3PublisherFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string Publisher { get; set; } }
    public class ID3SubtitleFrame : ID3EncodedFrame { public ID3SubtitleFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public string Subtitle { get; set; } }
    public class ID3ComposersFrame : ID3EncodedFrame { public ID3ComposersFrame(TextEncodingTypes textEncodingType) : base(textEncodingType) { } public List<string> Composers { get; } = new List<string>(); }

    // Text frames whose encoding is set after they are made.
    public class ID3InternationalStandardRecordingCodeFrame : ID3EncodedFrame { public string InternationalStandardRecordingCode { get; set; } }
    public class ID3MediaTypeFrame : ID3EncodedFrame { public string MediaType { get; set; } }
    public class ID3OriginalFileNameFrame : ID3EncodedFrame { public string OriginalFileName { get; set; } }
    public class ID3OriginalYearFrame : ID3EncodedFrame { public string OriginalYear { get; set; } }
    public class ID3RecordingDatesFrame : ID3EncodedFrame { public string RecordingDates { get; set; } }
    public class ID3YearFrame : ID3EncodedFrame { public short? Year { get; set; } }
    public class ID3SizeBytesFrame : ID3EncodedFrame { public long? SizeBytes { get; set; } }
    public class ID3DurationMillisecondsFrame : ID3EncodedFrame { public long? DurationMilliseconds { get; set; } }
    public class ID3PlaylistDelayMillisecondsFrame : ID3EncodedFrame { public long? PlaylistDelayMilliseconds { get; set; } }

    // Web address frames: plain ISO-8859-1 addresses, with no text encoding of their own.
    public class ID3CopyrightInformationWebAddressFrame : ID3Frame { public string WebAddress { get; set; } }
    public class ID3OfficialArtistWebAddressFrame : ID3Frame { public string WebAddress { get; set; } }
    public class ID3OfficialAudioFileWebAddressFrame : ID3Frame { public string WebAddress { get; set; } }
    public class ID3OfficialAudioSourceWebAddressFrame : ID3Frame { public string WebAddress { get; set; } }
    public class ID3OfficialInternetRadioStationWebAddressFrame : ID3Frame { public string WebAddress { get; set; } }
    public class ID3PaymentWebAddressFrame : ID3Frame { public string WebAddress { get; set; } }
    public class ID3PublisherWebAddressFrame : ID3Frame { public string WebAddress { get; set; } }

    // Frames shown with a summary of their own.
    public class ID3TrackNumFrame : ID3Frame { public short? TrackNum { get; set; } public short? TrackCount { get; set; } }
    public class ID3PartOfSetFrame : ID3Frame { public short? PartNum { get; set; } public short? PartCount { get; set; } }
    public class ID3RecordingDayMonthFrame : ID3Frame { public short? Day { get; set; } public short? Month { get; set; } }
    public class ID3DurationHoursMinutesFrame : ID3Frame { public TimeSpan Duration { get; set; } }
    public class ID3PlayCounterFrame : ID3Frame { public long Counter { get; set; } }
    public class ID3PopularimeterFrame : ID3Frame { public string EMailAddress { get; set; } }

    // Frames with text in a language.
    public class ID3UnsynchedLyricsFrame : ID3Frame { public string Language { get; set; } public string UnsynchedLyrics { get; set; } }
    public class ID3TermsOfUseFrame : ID3Frame { public string Language { get; set; } public string TermsOfUse { get; set; } }

    // Frames holding binary data.
    public class ID3PictureFrame : ID3Frame { public Bitmap Picture { get; set; } }
    public class ID3GeneralEncapsulatedObjectFrame : ID3Frame { public string Description { get; set; } public byte[] EncapsulatedObject { get; set; } }
    public class ID3PrivateFrame : ID3Frame { public string OwnerIdentifier { get; set; } public byte[] PrivateData { get; set; } }
    public class ID3UniqueFileIDFrame : ID3Frame { public string OwnerIdentifier { get; set; } public byte[] Identifier { get; set; } }

    /// <summary>
    /// The formats in which a music CD identifier frame stores the disc's table of contents.
    /// </summary>
    public enum MCDIFrameFormats {
        TableOfContentsFormat,
        WindowsMediaPlayerBinaryFormat
    }

    public class ID3CompactDiscIdentifierFrame : ID3Frame {
        public MCDIFrameFormats MCDIFrameFormat { get; set; }
        public string WindowsMediaPlayerCode { get; set; }
        public byte[] HeaderBytes { get; set; }
        public byte[] LeadOutBytes { get; set; }
        public List<int> TrackFrameAddresses { get; } = new List<int>();
    }

    // Frames holding a list of entries.
    public class ID3SynchronizedLyric { public long TimeStamp { get; set; } public string Text { get; set; } }
    public class ID3SynchronizedLyricsFrame : ID3Frame {
        public string Description { get; set; }
        public string Language { get; set; }
        public List<ID3SynchronizedLyric> SynchronizedLyrics { get; } = new List<ID3SynchronizedLyric>();
    }

    public class ID3InvolvedPerson { public string Involvement { get; set; } public string Name { get; set; } }
    public class ID3InvolvedPeopleListFrame : ID3Frame { public List<ID3InvolvedPerson> InvolvedPersonList { get; } = new List<ID3InvolvedPerson>(); }

    // Frames that the editor shows with the properties alone.
    public class ID3ReverbFrame : ID3Frame { }
    public class ID3RelativeVolumeAdjustmentFrame : ID3Frame { }
    public class ID3UserDefinedTextFrame : ID3Frame { }
    public class ID3UserDefinedWebAddressFrame : ID3Frame { }
}
