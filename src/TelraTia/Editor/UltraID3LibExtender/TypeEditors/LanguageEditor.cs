using HundredMilesSoftware.UltraID3Lib;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;


#region "LanguageEditor"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

public class LanguageEditor : UITypeEditor
	{
		
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			//change this to Modal for a full form.
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue (ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			//Cast the provider to an IWindowsFormsEditorService.
			IWindowsFormsEditorService svc = null;
			if (!( provider == null)) {
				svc = (IWindowsFormsEditorService)(provider.GetService(typeof(IWindowsFormsEditorService)));
			}
			// Without an editor service no drop-down can be shown, and the value is returned
			// untouched.
			if (!( svc == null)) {
				//Create an instance of the UserControl.
				LanguageControl languagectrl = new LanguageControl((string)value, svc);
				//Pop up the drop-down editor.
				svc.DropDownControl(languagectrl);
				// DropDownControl blocks until the drop-down closes. If the user picks nothing,
				// LanguageCode still holds the incoming value, so the field is unchanged.
				value = languagectrl.LanguageCode;
				languagectrl.Dispose();
			}
			return value;
		}
	}

}
#endregion

#region "LanguageControl"

namespace TelraTia.Editor.UltraID3LibExtender.TypeEditors
{

	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	[ToolboxItem(false)]
	public class LanguageControl : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if ((disposing) && !((components == null))) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lblLanguage = new System.Windows.Forms.Label();
			this.LanguageList = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			//
			//lblLanguage
			//
			this.lblLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| (System.Windows.Forms.AnchorStyles.Right))));
			this.lblLanguage.Location = new System.Drawing.Point(3, 4);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(193, 74);
			this.lblLanguage.TabIndex = 0;
			this.lblLanguage.Text = "Select a language from the following list and the appropriate language code will" +
			" be inserted.";
			//
			//LanguageList
			//
			this.LanguageList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| (System.Windows.Forms.AnchorStyles.Right))));
			this.LanguageList.FormattingEnabled = true;
			this.LanguageList.Location = new System.Drawing.Point(3, 81);
			this.LanguageList.Name = "LanguageList";
			this.LanguageList.Size = new System.Drawing.Size(193, 24);
			this.LanguageList.Sorted = true;
			this.LanguageList.TabIndex = 1;
			//
			//LanguageControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 16.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LanguageList);
			this.Controls.Add(this.lblLanguage);
			this.Name = "LanguageControl";
			this.Size = new System.Drawing.Size(199, 110);
			this.ResumeLayout(false);
			
		}

		internal virtual System.Windows.Forms.Label lblLanguage {
			get { return _lblLanguage; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblLanguage = value; }
		}

		internal virtual System.Windows.Forms.ComboBox LanguageList {
			get { return _LanguageList; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// The handler is detached from the old list before the swap, so each list gets
				// exactly one subscription.
				if (this._LanguageList != null) {
					_LanguageList.SelectedIndexChanged -= new System.EventHandler(LanguageList_SelectedIndexChanged);
				}
				_LanguageList = value;
				if (this._LanguageList != null) {
					_LanguageList.SelectedIndexChanged += new System.EventHandler(LanguageList_SelectedIndexChanged);
				}
			}
		}

		private IContainer components;
		private System.Windows.Forms.Design.IWindowsFormsEditorService editorService;
		private string _languagecode;
		[System.Runtime.CompilerServices.AccessedThroughProperty("lblLanguage")]
		private System.Windows.Forms.Label _lblLanguage;
		[System.Runtime.CompilerServices.AccessedThroughProperty("LanguageList")]
		private System.Windows.Forms.ComboBox _LanguageList;

		//NOTE:  Any added event handlers must not be inside the
		//InitializeComponent procedure above.
		public LanguageControl(string languagecode, System.Windows.Forms.Design.IWindowsFormsEditorService editorService)
		{
			this.InitializeComponent();
			this.LanguageCode = languagecode;
			// This must run after LanguageCode is set, because the current code is compared
			// against each entry to preselect it. Setting SelectedItem raises
			// SelectedIndexChanged, which writes the same code back and, with no editor service
			// yet, leaves the drop-down open.
			this.LoadLanguages();
			this.editorService = editorService;
		}

		public string LanguageCode {
			get { return _languagecode; }
			set { _languagecode = value; }
		}

		private void LoadLanguages()
		{
			LanguageInfoCollection languages = new LanguageInfoCollection();
			foreach (LanguageInfo language in languages) {
				// This display format is what the selection handler parses the code back out of.
				string lang = language.Name + " - '" + language.Code + "'";
				this.LanguageList.Items.Add(lang);
				// The comparison is binary and case-sensitive, so only an exact code match is
				// preselected.
				if (this.LanguageCode == language.Code) {
					this.LanguageList.SelectedItem = lang;
				}
			}
		}

		private void LanguageList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string str = (string)LanguageList.SelectedItem;
			string language = "";
			// The last hyphen is used so that a hyphen inside a language name does not split the
			// entry early.
			int i = str.LastIndexOf("-");
			if (!(i == -1)) {
				// The text after the last hyphen is always " '" followed by the code, so skipping
				// three characters lands on the code. For example, "English - 'eng'" gives "eng".
				// Exactly three characters are taken.
				language = str.Substring(i + 3, 3);
			}
			LanguageCode = language;
			if (!( editorService == null)) {
				editorService.CloseDropDown();
			}
		}

	}

}
#endregion
