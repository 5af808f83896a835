/*
 * A modal dialog for choosing a phone book source format from three radio buttons and a file to
 * import, which the caller reads back through File and PhoneBook after the dialog closes. The
 * device constructor first chains to the parameterless one, which builds the controls and mirrors
 * the layout for Arabic or Hebrew UI cultures. It then loads localized text through the device's
 * view processor, selects the Outlook option and disables OK until the path box holds text. OK and
 * Cancel close the dialog through the DialogResult values set in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Toolkit.DeviceEnumeration;
using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkUI;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// This class displays a dialog box providing a place for a user to enter a file path for a phone book
    /// import.
    /// </summary>
    public class SelectImportPhoneBook : RTLForm
	{
		/// <summary>
		/// Stays null when only the parameterless constructor runs; the help handler passes it to
		/// DocumentationList as it is.
		/// </summary>
		private ClientDevice m_device = null;
		private OOVButton btnBrowse;
		private OOVButton btnCancel;
		private OOVButton btnHelp;
		private OOVButton btnOk;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblImportBrowse;
		private System.Windows.Forms.Label lblImportFromMsg;
		private System.Windows.Forms.Label lblMainLabel;
		private RTLPanel mainPanel;
		private Toolkit.FrameworkTools.RTLPanel pnlInfo;
		private Toolkit.FrameworkTools.RTLPanel pnlLower;
		private RTLPanel pnlOkCancel;
		private RTLPanel pnlTopSeparator;
		private RadioButton rdoLotusNotes;
		private RadioButton rdoOutlook;
		private RadioButton rdoOutlookExpress;
		private TextBox tbxBrowse;
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectImportPhoneBook"/> class.
		/// </summary>
		public SelectImportPhoneBook()
		{
			components = null;
			// Must run before the mirroring below, because it creates every control that block
			// touches.
			InitializeComponent();
 
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

			// Only the two-letter language code is compared, so any region of these languages,
			// such as "ar-SA" or "he-IL", takes the right-to-left layout.
			if ((culture.TwoLetterISOLanguageName.Equals(@"ar")) || (culture.TwoLetterISOLanguageName.Equals(@"he")))
			{
				this.Mirrored = true;

				this.mainPanel.Mirrored = true;
				this.pnlInfo.Mirrored = true;
				this.pnlLower.Mirrored = true;
				this.pnlOkCancel.Mirrored = true;
				this.pnlTopSeparator.Mirrored = true;

				this.lblImportBrowse.RightToLeft = RightToLeft.Yes;
				this.lblImportFromMsg.RightToLeft = RightToLeft.Yes;
				this.lblMainLabel.RightToLeft = RightToLeft.Yes;

				this.rdoLotusNotes.RightToLeft = RightToLeft.Yes;
				this.rdoOutlook.RightToLeft = RightToLeft.Yes;
				this.rdoOutlookExpress.RightToLeft = RightToLeft.Yes;

				this.tbxBrowse.RightToLeft = RightToLeft.Yes;

				this.btnBrowse.RightToLeft = RightToLeft.Yes;
				this.btnCancel.RightToLeft = RightToLeft.Yes;
				this.btnHelp.RightToLeft = RightToLeft.Yes;
				this.btnOk.RightToLeft = RightToLeft.Yes;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectImportPhoneBook"/> class.
		/// </summary>
		/// <param name="device">Device object</param>
		public SelectImportPhoneBook(ClientDevice device) : this()
		{
			this.m_device = device;
			// The device indexer is read by key and cast, so a value of another type throws
			// InvalidCastException here.
			ViewProcessor vp = (ViewProcessor) device[@"ViewProcessor"];

			this.WriteStrings(vp.StringFactory);
			// Radio buttons in the same panel exclude each other, so this default makes the
			// Outlook importer the choice unless the user picks another.
			rdoOutlook.Checked = true;

            // Only tbxBrowse_TextChanged enables OK again, once the path box holds text.
            btnOk.Enabled = false;

            DocumentationList docList = new DocumentationList(m_device);
            string helpFile = docList.GetDocumentFileName();
            string helpTopic = docList.GetTopicLink(@"ImportFaxPhoneBook");
            // Help is shown only when both the document file and the topic are found; the click
            // handler repeats the same lookup.
            if (helpFile == null || helpTopic == null)
            {
                btnHelp.Enabled = false;
                btnHelp.Visible = false;
            }
            else
            {
                btnHelp.Enabled = true;
                btnHelp.Visible = true;
            }
		}
		/// <summary>
		/// Property that is the path of the file
		/// </summary>
		public string File
		{
			get
			{
				return this.tbxBrowse.Text;
			}
		}
		/// <summary>
		/// Property indicating the type of phone book to import
		/// </summary>
		public IPhoneBookImport PhoneBook
		{
			get
			{
				// A new importer is built on every read; null is returned only when no option is
				// checked.
				if(rdoOutlook.Checked)
					return new ImportOutlookPhoneBook();
				else if(rdoOutlookExpress.Checked)
					return new ImportOutlookExpressPhoneBook();
				else if(rdoLotusNotes.Checked)
					return new ImportLotusNotesPhoneBook();
				return null;
			}
		}
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			// Both Outlook options get a CSV-only filter, while Lotus Notes gets all files;
			// FilterIndex is 1-based, so 1 selects the single entry.
			if(rdoOutlook.Checked || rdoOutlookExpress.Checked)
				dialog.Filter = @"CSV files (*.csv)|*.csv";
			else
				dialog.Filter = @"All files (*.*)|*.*";
			dialog.FilterIndex = 1;
			// On cancel the path box keeps its text; on OK, setting Text raises TextChanged, which
			// enables the OK button.
			if(dialog.ShowDialog() == DialogResult.OK)
				this.tbxBrowse.Text = dialog.FileName;
		}
		private void btnHelp_Click(object sender, System.EventArgs e)
		{
            DocumentationList docList = new DocumentationList(m_device);
            string helpFile = docList.GetDocumentFileName();
            string helpTopic = docList.GetTopicLink(@"ImportFaxPhoneBook");
            if (helpFile == null || helpTopic == null)
            {
                return;
            }
            // int.Parse throws FormatException if the topic link is not an integer; "42", for
            // example, opens help topic 42.
            int topicno = int.Parse(helpTopic);
            Help.ShowHelp(this, helpFile, HelpNavigator.Topic, topicno);
		}
		/// <summary>
		/// Override local dispose to free components.
		/// </summary>
		/// <param name="disposing">Indicates if being disposed of</param>
		protected override void Dispose(bool disposing)
		{
			// components holds only the container made in InitializeComponent, so it is disposed
			// once, before the base form.
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toolkit.TeldeDex.SelectImportPhoneBook));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.pnlInfo = new Toolkit.FrameworkTools.RTLPanel();
			this.lblImportBrowse = new System.Windows.Forms.Label();
			this.btnBrowse = new Toolkit.FrameworkTools.OOVButton();
			this.tbxBrowse = new System.Windows.Forms.TextBox();
			this.rdoOutlook = new System.Windows.Forms.RadioButton();
			this.pnlLower = new Toolkit.FrameworkTools.RTLPanel();
			this.btnHelp = new Toolkit.FrameworkTools.OOVButton();
			this.pnlOkCancel = new Toolkit.FrameworkTools.RTLPanel();
			this.btnCancel = new Toolkit.FrameworkTools.OOVButton();
			this.btnOk = new Toolkit.FrameworkTools.OOVButton();
			this.rdoOutlookExpress = new System.Windows.Forms.RadioButton();
			this.lblImportFromMsg = new System.Windows.Forms.Label();
			this.rdoLotusNotes = new System.Windows.Forms.RadioButton();
			this.pnlTopSeparator = new Toolkit.FrameworkTools.RTLPanel();
			this.lblMainLabel = new System.Windows.Forms.Label();
			this.mainPanel.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.pnlLower.SuspendLayout();
			this.pnlOkCancel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.pnlInfo);
			this.mainPanel.Controls.Add(this.pnlTopSeparator);
			this.mainPanel.Controls.Add(this.lblMainLabel);
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.Name = "mainPanel";
			// 
			// pnlInfo
			// 
			this.pnlInfo.BackColor = System.Drawing.Color.White;
			this.pnlInfo.Controls.Add(this.lblImportBrowse);
			this.pnlInfo.Controls.Add(this.btnBrowse);
			this.pnlInfo.Controls.Add(this.tbxBrowse);
			this.pnlInfo.Controls.Add(this.rdoOutlook);
			this.pnlInfo.Controls.Add(this.pnlLower);
			this.pnlInfo.Controls.Add(this.rdoOutlookExpress);
			this.pnlInfo.Controls.Add(this.lblImportFromMsg);
			this.pnlInfo.Controls.Add(this.rdoLotusNotes);
			resources.ApplyResources(this.pnlInfo, "pnlInfo");
			this.pnlInfo.Name = "pnlInfo";
			// 
			// lblImportBrowse
			// 
			this.lblImportBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblImportBrowse, "lblImportBrowse");
			this.lblImportBrowse.Name = "lblImportBrowse";
			// 
			// btnBrowse
			// 
			this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBrowse.BackColor = System.Drawing.Color.White;
			this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btnBrowse, "btnBrowse");
			this.btnBrowse.ForeColor = System.Drawing.Color.White;
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.UseVisualStyleBackColor = false;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// tbxBrowse
			// 
			this.tbxBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			resources.ApplyResources(this.tbxBrowse, "tbxBrowse");
			this.tbxBrowse.Name = "tbxBrowse";
			this.tbxBrowse.TextChanged += new System.EventHandler(this.tbxBrowse_TextChanged);
			// 
			// rdoOutlook
			// 
			this.rdoOutlook.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			resources.ApplyResources(this.rdoOutlook, "rdoOutlook");
			this.rdoOutlook.Name = "rdoOutlook";
			// 
			// pnlLower
			// 
			this.pnlLower.Controls.Add(this.btnHelp);
			this.pnlLower.Controls.Add(this.pnlOkCancel);
			resources.ApplyResources(this.pnlLower, "pnlLower");
			this.pnlLower.Name = "pnlLower";
			// 
			// btnHelp
			// 
			this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHelp.BackColor = System.Drawing.Color.White;
			this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.ForeColor = System.Drawing.Color.White;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// pnlOkCancel
			// 
			this.pnlOkCancel.Controls.Add(this.btnCancel);
			this.pnlOkCancel.Controls.Add(this.btnOk);
			resources.ApplyResources(this.pnlOkCancel, "pnlOkCancel");
			this.pnlOkCancel.Name = "pnlOkCancel";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.BackColor = System.Drawing.Color.White;
			this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			// 
			// btnOk
			// 
			this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOk.BackColor = System.Drawing.Color.White;
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.ForeColor = System.Drawing.Color.White;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			// 
			// rdoOutlookExpress
			// 
			this.rdoOutlookExpress.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			resources.ApplyResources(this.rdoOutlookExpress, "rdoOutlookExpress");
			this.rdoOutlookExpress.Name = "rdoOutlookExpress";
			// 
			// lblImportFromMsg
			// 
			this.lblImportFromMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblImportFromMsg, "lblImportFromMsg");
			this.lblImportFromMsg.Name = "lblImportFromMsg";
			// 
			// rdoLotusNotes
			// 
			this.rdoLotusNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			resources.ApplyResources(this.rdoLotusNotes, "rdoLotusNotes");
			this.rdoLotusNotes.Name = "rdoLotusNotes";
			// 
			// pnlTopSeparator
			// 
			this.pnlTopSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
			resources.ApplyResources(this.pnlTopSeparator, "pnlTopSeparator");
			this.pnlTopSeparator.Name = "pnlTopSeparator";
			// 
			// lblMainLabel
			// 
			this.lblMainLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
			this.lblMainLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			resources.ApplyResources(this.lblMainLabel, "lblMainLabel");
			this.lblMainLabel.ForeColor = System.Drawing.Color.White;
			this.lblMainLabel.Name = "lblMainLabel";
			// 
			// SelectImportPhoneBook
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.Controls.Add(this.mainPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectImportPhoneBook";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.mainPanel.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			this.pnlLower.ResumeLayout(false);
			this.pnlOkCancel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private void tbxBrowse_TextChanged(object sender, EventArgs e)
		{
			string tbFiles = tbxBrowse.Text;
			// Only a truly empty string disables OK; a path of spaces still enables it, and the
			// text is not checked as a file.
			if (tbFiles.Equals(string.Empty))
			{
				btnOk.Enabled = false;
			}
			else
			{
				btnOk.Enabled = true;
			}
		}
		private void WriteStrings(StringFactory resourceMgr)
		{
			// Each visible caption and its accessible name come from the same resource key; the
			// path box gets only an accessible name.
			this.Text = resourceMgr.GetString("res_import_pb_title");
			this.AccessibleName = resourceMgr.GetString("res_import_pb_title"); 
			lblMainLabel.Text = resourceMgr.GetString("res_import_pb_title");
			lblMainLabel.AccessibleName = resourceMgr.GetString("res_import_pb_title"); 
			btnCancel.Text = resourceMgr.GetString("res_Button_Cancel"); 
			btnCancel.AccessibleName = resourceMgr.GetString("res_Button_Cancel"); 
			btnBrowse.Text = resourceMgr.GetString("res_browse_btn");
			btnBrowse.AccessibleName = resourceMgr.GetString("res_browse_btn"); 
			tbxBrowse.AccessibleName = resourceMgr.GetString("res_Browse"); 
			btnHelp.Text = resourceMgr.GetString("res_help_btn");
			btnHelp.AccessibleName = resourceMgr.GetString("res_help_btn"); 
			lblImportBrowse.Text = resourceMgr.GetString("res_select_import_file_msg"); 
			lblImportBrowse.AccessibleName = resourceMgr.GetString("res_select_import_file_msg"); 
			rdoOutlook.Text = resourceMgr.GetString("res_MSOutlook"); 
			rdoOutlook.AccessibleName = resourceMgr.GetString("res_MSOutlook"); 
			rdoOutlookExpress.Text = resourceMgr.GetString("res_MSOutlookEX"); 
			rdoOutlookExpress.AccessibleName = resourceMgr.GetString("res_MSOutlookEX"); 
			rdoLotusNotes.Text = resourceMgr.GetString("res_Lotus_Notes"); 
			rdoLotusNotes.AccessibleName = resourceMgr.GetString("res_Lotus_Notes"); 
			lblImportFromMsg.Text = resourceMgr.GetString("res_import_pb_msg"); 
			lblImportFromMsg.AccessibleName = resourceMgr.GetString("res_import_pb_msg"); 
			btnOk.Text = resourceMgr.GetString("res_OK"); 
			btnOk.AccessibleName = resourceMgr.GetString("res_OK");
		}
	}
}
