/*
 * Checks the type converters that the editor attaches to frame properties, reaching them through
 * the Grid helper. The tests cover how a frame is shown as row text and how typed text becomes a
 * frame. They also cover how numeric text is parsed or refused, how composer lists are split and
 * joined on slashes, and which properties a music CD identifier frame lists for each format. The
 * expected strings here fix the row format, so a change to a converter's text must be matched in
 * these asserts.
 */
using System;
using System.ComponentModel;
using System.Linq;
using HundredMilesSoftware.UltraID3Lib;
using Xunit;

namespace TelraTia.Editor.Tests {
    public class FrameConverterTests {
        /// <summary>
        /// This holder gives TypeDescriptor a Title property of frame type, so the row's converter
        /// is looked up from that frame type.
        /// </summary>
        public class Tag {
            public ID3TitleFrame Title { get; set; }
        }

        [Fact]
        public void TypedRowTextMakesANewFrameKeepingFlagsAndEncoding() {
            // The frame starts with UTF-16 and a read-only flag so the test can tell whether
            // ConvertFrom carries them over.
            Tag tag = new Tag { Title = new ID3TitleFrame(TextEncodingTypes.UTF16) { Title = "Old", FrameFlags = FrameFlags.ReadOnly } };
            PropertyDescriptor row = TypeDescriptor.GetProperties(tag)["Title"];
            Assert.Equal("Old", row.Converter.ConvertToString(tag.Title));
            Assert.True(row.Converter.GetPropertiesSupported());

            // The Grid built on the tag and row is passed as context, so ConvertFrom can reach the
            // frame being edited and copy its encoding and flags.
            ID3TitleFrame typed = (ID3TitleFrame)row.Converter.ConvertFrom(new Grid(tag, row), null, "New");

            Assert.Equal("New", typed.Title);
            Assert.Equal(TextEncodingTypes.UTF16, typed.TextEncodingType);
            Assert.Equal(FrameFlags.ReadOnly, typed.FrameFlags);
        }

        [Fact]
        public void WithoutAnEditedFrameTheTextGetsTheDefaultEncodingAndNoFlags() {
            // With no context there is no edited frame, so the result must have ISO-8859-1 and no
            // flags.
            ID3YearFrame year = (ID3YearFrame)Grid.ConverterOf(new ID3YearFrame()).ConvertFrom("1999");
            Assert.Equal((short)1999, year.Year);
            Assert.Equal(TextEncodingTypes.ISO88591, year.TextEncodingType);
            Assert.Equal(FrameFlags.None, year.FrameFlags);
        }

        [Fact]
        public void NumericFramesRefuseTextTheyCannotParse() {
            Assert.Throws<FormatException>(() => Grid.ConverterOf(new ID3YearFrame()).ConvertFrom("abc"));
            Assert.ThrowsAny<Exception>(() => Grid.ConverterOf(new ID3SizeBytesFrame()).ConvertFrom("abc"));
            // Empty text is not an error for this frame: it gives a frame whose duration is null.
            Assert.Null(((ID3DurationMillisecondsFrame)Grid.ConverterOf(new ID3DurationMillisecondsFrame()).ConvertFrom("")).DurationMilliseconds);
            // A fraction is refused, so millisecond frames accept whole numbers only.
            Assert.ThrowsAny<Exception>(() => Grid.ConverterOf(new ID3PlaylistDelayMillisecondsFrame()).ConvertFrom("1.5"));
            Assert.Equal(1500L, ((ID3DurationMillisecondsFrame)Grid.ConverterOf(new ID3DurationMillisecondsFrame()).ConvertFrom("1500")).DurationMilliseconds);
        }

        [Fact]
        public void ComposersAreSplitAndJoinedOnSlashes() {
            TypeConverter converter = Grid.ConverterOf(new ID3ComposersFrame(TextEncodingTypes.UTF8));
            // Splitting keeps the empty name between the two slashes but not an entry after the
            // trailing slash. Joining then gives "A//B", so the typed text does not round-trip
            // exactly.
            ID3ComposersFrame frame = (ID3ComposersFrame)converter.ConvertFrom("A//B/");
            Assert.Equal(new[] { "A", "", "B" }, frame.Composers);
            Assert.Equal("A//B", converter.ConvertToString(frame));
            // A frame with no composers shows as empty text, not as null.
            Assert.Equal("", converter.ConvertToString(new ID3ComposersFrame(TextEncodingTypes.UTF8)));
        }

        [Fact]
        public void RowsShowTheFrameSummary() {
            Func<object, string> row = frame => Grid.ConverterOf(frame).ConvertToString(frame);
            Assert.Equal("3/12", row(new ID3TrackNumFrame { TrackNum = 3, TrackCount = 12 }));
            // With no track number the whole row is empty, even though a count is set.
            Assert.Equal("", row(new ID3TrackNumFrame { TrackCount = 12 }));
            Assert.Equal("1/2", row(new ID3PartOfSetFrame { PartNum = 1, PartCount = 2 }));
            Assert.Equal("5/7", row(new ID3RecordingDayMonthFrame { Day = 5, Month = 7 }));
            // The counter row uses this wording for any count.
            Assert.Equal("7 time played.", row(new ID3PlayCounterFrame { Counter = 7 }));
            Assert.Equal("01:05", row(new ID3DurationHoursMinutesFrame { Duration = new TimeSpan(1, 5, 0) }));
            ID3InvolvedPeopleListFrame people = new ID3InvolvedPeopleListFrame();
            people.InvolvedPersonList.AddRange(new[] { new ID3InvolvedPerson(), new ID3InvolvedPerson(), new ID3InvolvedPerson() });
            // List frames show a count of their entries, not their contents.
            Assert.Equal("3 involved persons", row(people));
            Assert.Equal("sung", row(new ID3SynchronizedLyricsFrame { Description = "sung" }));
            Assert.Equal("cover", row(new ID3GeneralEncapsulatedObjectFrame { Description = "cover" }));
            Assert.Equal("owner", row(new ID3PrivateFrame { OwnerIdentifier = "owner" }));
            Assert.Equal("db", row(new ID3UniqueFileIDFrame { OwnerIdentifier = "db" }));
            Assert.Equal("a@b.c", row(new ID3PopularimeterFrame { EMailAddress = "a@b.c" }));
            // The terms-of-use row stays empty even when text is set.
            Assert.Equal("", row(new ID3TermsOfUseFrame { TermsOfUse = "none" }));
            Assert.Equal("", row(new ID3YearFrame()));
            Assert.Equal("http://x", row(new ID3PaymentWebAddressFrame { WebAddress = "http://x" }));
            // A frame with no summary of its own falls back to its type's full name.
            Assert.Equal(typeof(ID3ReverbFrame).FullName, row(new ID3ReverbFrame()));
        }

        [Fact]
        public void CompactDiscIdentifierListsOnlyTheFieldsOfItsFormat() {
            ID3CompactDiscIdentifierFrame frame = new ID3CompactDiscIdentifierFrame { MCDIFrameFormat = MCDIFrameFormats.WindowsMediaPlayerBinaryFormat };
            // In the binary format only the player code is listed, and the format selector itself
            // is never listed.
            string[] names = Grid.ConverterOf(frame).GetProperties(frame).Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();
            Assert.Contains("WindowsMediaPlayerCode", names);
            Assert.DoesNotContain("HeaderBytes", names);
            Assert.DoesNotContain("MCDIFrameFormat", names);

            frame.MCDIFrameFormat = MCDIFrameFormats.TableOfContentsFormat;
            // Switching to the table-of-contents format swaps the listed properties to the header,
            // lead-out and track addresses.
            names = Grid.ConverterOf(frame).GetProperties(frame).Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();
            Assert.DoesNotContain("WindowsMediaPlayerCode", names);
            Assert.Contains("HeaderBytes", names);
            Assert.Contains("LeadOutBytes", names);
            Assert.Contains("TrackFrameAddresses", names);
        }
    }
}
