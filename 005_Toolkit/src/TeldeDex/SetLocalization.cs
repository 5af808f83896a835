/*
 * Lets the user pick one of 27 languages from a drop-down list. The list positions match the
 * LanguageCodes enum one to one. On OK, the selected index is cast to the enum, and its name
 * becomes a culture name that is set as the current thread's UI culture. The form then closes with
 * DialogResult.OK. ModuleDisposed reports whether Dispose has run.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Allow the user to select from among several languages.
	/// </summary>
	public class SetLocalization : System.Windows.Forms.Form
	{
		/// <summary>
		/// Defines the 27 2-letter language codes supported by SetLocalization.
		/// </summary>
		public enum LanguageCodes
		{
			/// <summary>
			/// This order must match the combo box items exactly, because the selected index is
			/// cast straight to this enum; adding an entry in only one place shifts every later
			/// choice.
			/// </summary>
			ar,
			ca,
			/// <summary>
			/// An underscore stands in for the hyphen that enum names cannot contain; btnOK_Click
			/// turns zh_CHS into "zh-CHS".
			/// </summary>
			zh_CHS,
			zh_CHT,
			cs,	
			da,
			nl,
			en,
			de,
			el,
			fi,
			fr,	
			he,
			hu,
			id,	
			it,
			ja,
			ko,
			no,
			pl,
			pt,	
			ru,
			sk,
			es,
			sv,	
			th,
			tr
		}

		private bool _moduleDisposed;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ComboBox cboLanguages;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblChooseText;

		public bool ModuleDisposed
		{
			get {return _moduleDisposed;}
		}
		/// <summary>
		/// Show a list of languages to be set in CurrentUICulture.
		/// </summary>
		public SetLocalization()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Index 7 is "English", which maps to en, so English is the default choice.
			cboLanguages.SelectedIndex = 7;

			_moduleDisposed = false;
		}


		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Example: choosing "French" gives index 11, which maps to fr and the culture "fr".
			LanguageCodes langCode = (LanguageCodes)cboLanguages.SelectedIndex;

			string sLangCode = langCode.ToString().Replace('_','-');
			// Only this thread's UI culture changes; CurrentCulture, which controls formatting,
			// and other threads keep their settings.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(sLangCode);

			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.cboLanguages = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblChooseText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cboLanguages
			// 
			this.cboLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLanguages.Items.AddRange(new object[] {
															  "Arabic",
															  "Catalan",
															  "Chinese, Simplified",
															  "Chinese, Traditional",
															  "Czech",
															  "Danish",
															  "Dutch",
															  "English",
															  "German",
															  "Greek",
															  "Finnish",
															  "French",
															  "Hebrew",
															  "Hungarian",
															  "Indonesian",
															  "Italian",
															  "Japanese",
															  "Korean",
															  "Norwegian",
															  "Polish",
															  "Portuguese",
															  "Russian",
															  "Slovak",
															  "Spanish",
															  "Swedish",
															  "Thai",
															  "Turkish"});
			this.cboLanguages.Location = new System.Drawing.Point(120, 32);
			this.cboLanguages.Name = "cboLanguages";
			this.cboLanguages.Size = new System.Drawing.Size(152, 21);
			this.cboLanguages.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(200, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblChooseText
			// 
			this.lblChooseText.Location = new System.Drawing.Point(8, 32);
			this.lblChooseText.Name = "lblChooseText";
			this.lblChooseText.Size = new System.Drawing.Size(100, 23);
			this.lblChooseText.TabIndex = 1;
			this.lblChooseText.Text = "Choose language:";
			// 
			// SetLocalization
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 104);
			this.ControlBox = false;
			this.Controls.Add(this.lblChooseText);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cboLanguages);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetLocalization";
			this.ShowInTaskbar = false;
			this.Text = "Set Language";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// This is set after base disposal whether or not disposing is true.
			_moduleDisposed = true;
		}

	}
}
