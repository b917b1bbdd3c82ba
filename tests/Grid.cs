using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using TelraTia.Editor.UltraID3LibExtender;
using Xunit;

// WinForms under Mono runs one control at a time, so the tests do too.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelraTia.Editor.Tests {
    /// <summary>
    /// What a PropertyGrid hands to converters and editors: the edited property of an object, and
    /// an editor service whose drop-downs and dialogs the test works through Pick.
    /// </summary>
    class Grid : ITypeDescriptorContext, IWindowsFormsEditorService {
        static Grid() {
            FrameConverters.Register();
        }

        public static TypeConverter ConverterOf(object frame) {
            return TypeDescriptor.GetConverter(frame);
        }

        /// <summary>The property as the frame's row lists it when expanded.</summary>
        public static PropertyDescriptor Property(object frame, string name) {
            return ConverterOf(frame).GetProperties(frame)[name];
        }

        public Grid(object instance = null, PropertyDescriptor property = null) {
            Instance = instance;
            PropertyDescriptor = property;
        }

        public Action<Control> Pick = delegate { };
        public bool Closed;

        public IContainer Container { get { return null; } }
        public object Instance { get; }
        public PropertyDescriptor PropertyDescriptor { get; }
        public bool OnComponentChanging() { return true; }
        public void OnComponentChanged() { }

        public object GetService(Type serviceType) {
            return serviceType == typeof(IWindowsFormsEditorService) ? this : null;
        }

        public void DropDownControl(Control control) { Pick(control); }
        public void CloseDropDown() { Closed = true; }
        public DialogResult ShowDialog(Form dialog) {
            Pick(dialog);
            return DialogResult.OK;
        }
    }
}
