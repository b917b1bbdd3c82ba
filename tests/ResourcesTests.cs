/*
 * Reads every static non-public property of the generated resources class through reflection, so
 * any resource that comes back as null fails here. Entries named with "img" must be bitmaps with a
 * width, and entries named with "xml" must parse as XML.
 */
using System.Drawing;
using System.Reflection;
using System.Xml.Linq;
using TelraTia.Editor.UltraID3LibExtender;
using Xunit;

namespace TelraTia.Editor.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryResourceAccessorReturnsItsResource() {
            System.Type resources = typeof(FrameConverters).Assembly.GetType("TelraTia.Editor.My.Resources.Resources");
            PropertyInfo[] accessors = resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            // The count includes Culture, which is skipped below because reading it gives no
            // resource.
            Assert.Equal(40, accessors.Length);
            foreach (PropertyInfo accessor in accessors) {
                if (accessor.Name == "Culture") {
                    continue;
                }
                object resource = accessor.GetValue(null);
                Assert.True(resource != null, accessor.Name);
                if (accessor.Name.StartsWith("img")) {
                    Assert.True(((Bitmap)resource).Width > 0, accessor.Name);
                } else if (accessor.Name.StartsWith("xml")) {
                    XDocument.Parse((string)resource);
                }
            }
            // The application icon is expected to load 16 pixels wide.
            Assert.Equal(16, ((Icon)resources.GetProperty("icoAppIco", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Width);
        }
    }
}
