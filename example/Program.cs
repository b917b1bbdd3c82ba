using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HundredMilesSoftware.UltraID3Lib;
using TelraTia.Editor.UltraID3LibExtender;

namespace TelraTia.Editor.Example {
    /// <summary>
    /// Shows a new frame of the picked frame type in a PropertyGrid, where the converters and
    /// editors of the library edit it.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main() {
            FrameConverters.Register();

            Form form = new Form { Text = "ID3v2 frames", Width = 900, Height = 600 };
            ListBox frameTypes = new ListBox { Dock = DockStyle.Left, Width = 320 };
            PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
            frameTypes.Items.AddRange(typeof(ID3Frame).Assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(ID3Frame)) && !type.IsAbstract)
                .OrderBy(type => type.Name).ToArray());
            frameTypes.DisplayMember = "Name";

            // Each frame sits in an array typed with its own frame type, so that the grid uses the
            // frame type's converter; it is kept for its type while the program runs.
            Dictionary<Type, Array> shownFrames = new Dictionary<Type, Array>();
            frameTypes.SelectedIndexChanged += delegate {
                Type frameType = (Type)frameTypes.SelectedItem;
                if (!shownFrames.ContainsKey(frameType)) {
                    object[] arguments = frameType.GetConstructor(Type.EmptyTypes) == null ? new object[] { TextEncodingTypes.ISO88591 } : null;
                    Array frames = Array.CreateInstance(frameType, 1);
                    frames.SetValue(Activator.CreateInstance(frameType, arguments), 0);
                    shownFrames[frameType] = frames;
                }
                grid.SelectedObject = shownFrames[frameType];
            };

            form.Controls.Add(grid);
            form.Controls.Add(frameTypes);
            Application.Run(form);
        }
    }
}
