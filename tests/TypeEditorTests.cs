/*
 * Checks which UI type editor each frame property gets, its edit style, and how EditValue turns a
 * pick into the new value. Grid is passed as both the descriptor context and the service provider.
 * Each test sets Grid's Pick callback to act on the control or dialog the editor shows, as a user
 * would, before EditValue returns. The picker tests also cover a drop-down closed without a pick.
 * The list tests drive a real modal dialog by clicking its buttons.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using HundredMilesSoftware.UltraID3Lib;
using TelraTia.Editor.UltraID3LibExtender.TypeEditors;
using Xunit;

namespace TelraTia.Editor.Tests {
    public class TypeEditorTests {
        /// <summary>
        /// The editor comes from the property's descriptor, so a property with no editor gives null
        /// and fails the IsType checks.
        /// </summary>
        static UITypeEditor EditorOf(object frame, string property) {
            return (UITypeEditor)Grid.Property(frame, property).GetEditor(typeof(UITypeEditor));
        }

        static string Shown(object frame, string property, object value) {
            return Grid.Property(frame, property).Converter.ConvertToString(value);
        }

        [Fact]
        public void LanguagePickerSetsTheCodeOfThePickedLanguage() {
            Assert.IsType<LanguageEditor>(EditorOf(new ID3SynchronizedLyricsFrame(), "Language"));
            Assert.IsType<LanguageEditor>(EditorOf(new ID3TermsOfUseFrame(), "Language"));
            Assert.IsType<LanguageEditor>(EditorOf(new ID3LanguagesFrame(TextEncodingTypes.ISO88591), "Languages"));
            UITypeEditor editor = EditorOf(new ID3UnsynchedLyricsFrame(), "Language");
            Assert.Equal(UITypeEditorEditStyle.DropDown, editor.GetEditStyle());

            Grid grid = new Grid();
            grid.Pick = control => {
                // The language drop-down is a container; its list is found by the name
                // LanguageList, and each item ends with a quoted code.
                ComboBox list = (ComboBox)control.Controls["LanguageList"];
                Assert.EndsWith("'deu'", (string)list.SelectedItem);
                // The current code 'deu' is preselected, and EditValue returns the picked item's
                // bare code, not its display text.
                list.SelectedItem = list.Items.Cast<string>().First(item => item.EndsWith("'eng'"));
            };
            Assert.Equal("eng", editor.EditValue(grid, grid, "deu"));

            // Closed without a pick, the drop-down leaves even a code that it does not list.
            grid.Pick = delegate { };
            Assert.Equal("xx", editor.EditValue(grid, grid, "xx"));
        }

        [Fact]
        public void GenrePickerSetsThePickedGenreAndCloses() {
            UITypeEditor editor = EditorOf(new ID3GenreFrame(TextEncodingTypes.ISO88591), "Genre");
            Assert.IsType<ID3GenreEditor>(editor);
            Grid grid = new Grid();
            grid.Pick = control => {
                // Unlike the language picker, the genre drop-down is the list itself.
                ListBox list = (ListBox)control;
                Assert.Equal("Rock", list.SelectedItem);
                // Closed is still false while the user picks; the assert after EditValue shows
                // that choosing an item closes the drop-down.
                Assert.False(grid.Closed);
                list.SelectedItem = "Jazz";
            };
            Assert.Equal("Jazz", editor.EditValue(grid, grid, "Rock"));
            Assert.True(grid.Closed);

            grid.Pick = delegate { };
            // A genre not in the list is kept when nothing is picked.
            Assert.Equal("Own genre", editor.EditValue(grid, grid, "Own genre"));
        }

        [Fact]
        public void DurationIsShownTypedAndPickedAsHoursAndMinutes() {
            ID3DurationHoursMinutesFrame frame = new ID3DurationHoursMinutesFrame();
            TypeConverter converter = Grid.Property(frame, "Duration").Converter;
            Assert.Equal("01:05", converter.ConvertToString(new TimeSpan(1, 5, 0)));
            Assert.Equal(new TimeSpan(2, 30, 0), converter.ConvertFromString("2:30"));
            Assert.Throws<FormatException>(() => converter.ConvertFromString("abc"));
            // Minutes above 59 are refused, as well as text that is not a time.
            Assert.ThrowsAny<Exception>(() => converter.ConvertFromString("1:75"));

            Grid grid = new Grid();
            grid.Pick = control => {
                DateTimePicker picker = (DateTimePicker)control;
                // The picker opens on the current duration as a time of day.
                Assert.Equal(new TimeSpan(1, 5, 0), picker.Value.TimeOfDay);
                picker.Value = DateTime.Today.AddHours(3).AddMinutes(45);
            };
            // The picked 03:45 comes back as a TimeSpan of 3 h 45 min.
            Assert.Equal(new TimeSpan(3, 45, 0), EditorOf(frame, "Duration").EditValue(grid, grid, new TimeSpan(1, 5, 0)));
        }

        [Fact]
        public void BinaryDataIsShownByItsLengthAndLoadedFromAFile() {
            object[] frames = { new ID3GeneralEncapsulatedObjectFrame(), new ID3PrivateFrame(), new ID3UniqueFileIDFrame() };
            string[] properties = { "EncapsulatedObject", "PrivateData", "Identifier" };
            for (int i = 0; i < frames.Length; i++) {
                Assert.IsType<BytesEditor>(EditorOf(frames[i], properties[i]));
                Assert.Equal(UITypeEditorEditStyle.Modal, EditorOf(frames[i], properties[i]).GetEditStyle());
                // Byte arrays show their length and null shows nothing. Text cannot be converted
                // into them, so they are set only through the modal editor.
                Assert.Equal("12 bytes", Shown(frames[i], properties[i], new byte[12]));
                Assert.Equal("", Shown(frames[i], properties[i], null));
                Assert.False(Grid.Property(frames[i], properties[i]).Converter.CanConvertFrom(typeof(string)));
            }
        }

        [Fact]
        public void FrameworkEditorsEditPicturesAndLongTexts() {
            Assert.IsType<BitmapEditor>(EditorOf(new ID3PictureFrame(), "Picture"));
            Assert.IsType<MultilineStringEditor>(EditorOf(new ID3UnsynchedLyricsFrame(), "UnsynchedLyrics"));
            Assert.IsType<MultilineStringEditor>(EditorOf(new ID3TermsOfUseFrame(), "TermsOfUse"));
        }

        [Fact]
        public void ComposersListIsShownJoinedWithSlashes() {
            ID3ComposersFrame frame = new ID3ComposersFrame(TextEncodingTypes.ISO88591);
            frame.Composers.AddRange(new[] { "A", "B" });
            Assert.Equal("A/B", Shown(frame, "Composers", frame.Composers));
            // The composers list is shown joined, but text cannot be typed back into it.
            Assert.False(Grid.Property(frame, "Composers").Converter.CanConvertFrom(typeof(string)));
        }

        static void AddInDialog(object frame, string property, object list, int entries) {
            Grid grid = new Grid(frame, Grid.Property(frame, property));
            // The dialog is shown as the grid shows it, and its buttons are clicked once it is up.
            grid.Pick = dialog => {
                ((Form)dialog).Shown += delegate {
                    // Each Add click adds one entry, which the callers count afterward.
                    for (int i = 0; i < entries; i++) {
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Add").PerformClick();
                    }
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                ((Form)dialog).ShowDialog();
            };
            // The editor changes the list in place and returns the same instance, so the callers
            // check the frame's own list.
            Assert.Same(list, EditorOf(frame, property).EditValue(grid, grid, list));
        }

        [Fact]
        public void SynchronizedLyricsAreAddedInTheDialogAndCounted() {
            ID3SynchronizedLyricsFrame frame = new ID3SynchronizedLyricsFrame();
            AddInDialog(frame, "SynchronizedLyrics", frame.SynchronizedLyrics, 2);
            Assert.Equal(2, frame.SynchronizedLyrics.Count);
            Assert.Equal("2 lyrics", Shown(frame, "SynchronizedLyrics", frame.SynchronizedLyrics));
        }

        [Fact]
        public void InvolvedPeopleAreAddedInTheDialogAndCounted() {
            ID3InvolvedPeopleListFrame frame = new ID3InvolvedPeopleListFrame();
            AddInDialog(frame, "InvolvedPersonList", frame.InvolvedPersonList, 1);
            Assert.IsType<ID3InvolvedPerson>(frame.InvolvedPersonList.Single());
            // The count is followed by a fixed plural, so one entry reads "1 involved persons".
            Assert.Equal("1 involved persons", Shown(frame, "InvolvedPersonList", frame.InvolvedPersonList));
        }
    }
}
