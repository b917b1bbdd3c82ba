using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender {
    internal static class Helper {
        /// <summary>
        /// The encoding of frames that have none of their own, ISO-8859-1.
        /// </summary>
        public const TextEncodingTypes DefaultTextEncoding = TextEncodingTypes.ISO88591;

        internal static class UsefulMethods {
            /// <summary>
            /// Pads the number with leading zeros to the given number of digits: 5 and 2 give "05".
            /// </summary>
            public static string MinimumDigits(int number, int digits) {
                return number.ToString().PadLeft(digits, '0');
            }
        }
    }
}
