using HundredMilesSoftware.UltraID3Lib;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	/// <summary>
	/// Picks a genre from a drop-down list of the genre names.
	/// </summary>
	public class ID3GenreEditor : UITypeEditor
	{

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService svc = null;
			if (!( provider == null)) {
				svc = (IWindowsFormsEditorService)(provider.GetService(typeof(IWindowsFormsEditorService)));
			}
			if (!( svc == null)) {
				ListBox genreList = new ListBox();
				genreList.Items.AddRange(new GenreInfoCollection().ToArray());
				genreList.SelectedItem = value;
				// Wired after the current genre is preselected, so that only a pick closes the list.
				genreList.SelectedIndexChanged += delegate { svc.CloseDropDown(); };
				svc.DropDownControl(genreList);
				if (!( genreList.SelectedItem == null)) {
					value = genreList.SelectedItem;
				}
				genreList.Dispose();
			}
			return value;
		}
	}

}
