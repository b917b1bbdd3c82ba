// Stand-in for the UltraID3Lib library: the languages and genres offered for a frame.
using System.Collections.Generic;
using System.Globalization;

namespace HundredMilesSoftware.UltraID3Lib {
    public class LanguageInfo {
        public LanguageInfo(string name, string code) { Name = name; Code = code; }
        public string Name { get; }
        /// <summary>The ISO 639-2 code that ID3v2 frames store.</summary>
        public string Code { get; }
    }

    /// <summary>
    /// Every neutral language that .NET knows, by its English name and three-letter code, in the
    /// order of the names.
    /// </summary>
    public class LanguageInfoCollection : List<LanguageInfo> {
        public LanguageInfoCollection() {
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures)) {
                if (culture.ThreeLetterISOLanguageName.Length == 3 && culture.Name.Length > 0) {
                    Add(new LanguageInfo(culture.EnglishName, culture.ThreeLetterISOLanguageName));
                }
            }
            Sort((first, second) => string.Compare(first.Name, second.Name));
        }
    }

    /// <summary>
    /// The genre names of ID3, as the TagLib# library lists them.
    /// </summary>
    public class GenreInfoCollection : List<string> {
        public GenreInfoCollection() : base(TagLib.Genres.Audio) { }
    }
}
