using System;
using System.ComponentModel;
using HundredMilesSoftware.UltraID3Lib;

namespace TelraTia.Editor.UltraID3LibExtender {
    public static class FrameConverters {
        /// <summary>
        /// Attaches each converter of FrameSpecific to the frame type of the same name less
        /// "Converter", so that TypeDescriptor and the PropertyGrid use it.
        /// </summary>
        public static void Register() {
            foreach (Type converterType in typeof(FrameConverters).Assembly.GetTypes()) {
                if (converterType.Namespace != typeof(FrameConverters).Namespace + ".FrameSpecific" || !converterType.Name.EndsWith("Converter")) {
                    continue;
                }
                string frameName = converterType.Name.Substring(0, converterType.Name.Length - "Converter".Length);
                Type frameType = typeof(ID3Frame).Assembly.GetType(typeof(ID3Frame).Namespace + "." + frameName);
                if (frameType != null) {
                    TypeDescriptor.AddAttributes(frameType, new TypeConverterAttribute(converterType));
                }
            }
        }
    }
}
