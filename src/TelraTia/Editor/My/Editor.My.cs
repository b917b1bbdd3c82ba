using System.Diagnostics;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using System.CodeDom.Compiler;
using System.Configuration;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace TelraTia.Editor.My
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {

        [DebuggerNonUserCode]
        public MyApplication()
        {
        }

    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
        [DebuggerHidden()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() : base()
        {
        }

    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {

        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings()
        {
        }

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }

    namespace Resources
    {

        [global::Microsoft.VisualBasic.HideModuleName(), DebuggerNonUserCode(), global::Microsoft.VisualBasic.CompilerServices.StandardModule(), GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
        internal sealed class Resources
        {

            private static global::System.Resources.ResourceManager resourceMan;

            private static global::System.Globalization.CultureInfo resourceCulture;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager
            {
                get
                {
                    if (object.ReferenceEquals(resourceMan, null))
                    {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelraTia.Editor.Resources", typeof(Resources).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture
            {
                get
                {
                    return resourceCulture;
                }
                set
                {
                    resourceCulture = value;
                }
            }

            internal static string htmlID3TagEditorHelp
            {
                get
                {
                    return ResourceManager.GetString("htmlID3TagEditorHelp", resourceCulture);
                }
            }

            internal static global::System.Drawing.Icon icoAppIco
            {
                get
                {
                    object obj = ResourceManager.GetObject("icoAppIco", resourceCulture);
                    return ((global::System.Drawing.Icon)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgArrowDown
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgArrowDown", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgArrowUp
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgArrowUp", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgBook
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgBook", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgChoose
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgChoose", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgClean
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgClean", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgConfigure
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgConfigure", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgCopy
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgCopy", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgDelete
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgDelete", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgDeleteOrange
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgDeleteOrange", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgDialog
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgDialog", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgEdit
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgEdit", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgFile
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgFile", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgFileExport
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgFileExport", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgFolderLow
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgFolderLow", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgFolderOpen
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgFolderOpen", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgGear
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgGear", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgHelp
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgHelp", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgID3v1Logo
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgID3v1Logo", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgID3v2Logo
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgID3v2Logo", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgLeftArrow
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgLeftArrow", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgMinusSign
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgMinusSign", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgMusicFile
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgMusicFile", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgNewOne
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgNewOne", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgPlusSign
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgPlusSign", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgRightArrow
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgRightArrow", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgSave
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgSave", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgSideTree
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgSideTree", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgSynchronize
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgSynchronize", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgTextBold
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgTextBold", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgTextFileLow
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgTextFileLow", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static global::System.Drawing.Bitmap imgTime
            {
                get
                {
                    object obj = ResourceManager.GetObject("imgTime", resourceCulture);
                    return ((global::System.Drawing.Bitmap)(obj));
                }
            }

            internal static string txtGNUGPL
            {
                get
                {
                    return ResourceManager.GetString("txtGNUGPL", resourceCulture);
                }
            }

            internal static string txtLicense
            {
                get
                {
                    return ResourceManager.GetString("txtLicense", resourceCulture);
                }
            }

            internal static string xmlAcknowledgements
            {
                get
                {
                    return ResourceManager.GetString("xmlAcknowledgements", resourceCulture);
                }
            }

            internal static string xmlFrameDefaultCategories
            {
                get
                {
                    return ResourceManager.GetString("xmlFrameDefaultCategories", resourceCulture);
                }
            }

            internal static string xmlFrameExplanations
            {
                get
                {
                    return ResourceManager.GetString("xmlFrameExplanations", resourceCulture);
                }
            }
        }
    }
}
