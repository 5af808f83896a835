/*
 * A WinForms page that shows and edits two limits that a device's fax log processor applies to
 * stored faxes: a size in megabytes and an age in days, each switched on by a check box. The
 * device constructor takes a string factory and the fax log processor from the device, then fills
 * the fields from the processor's ScrubberLimits, where zero means the limit is off. It records
 * error "903" when the device has no processor. Any edit to a check box or text box enables the
 * Apply button, and that enabled state is the page's only unsaved-changes flag: Apply validates
 * and sends the limits, RefreshSettings reloads them, and SwitchToNextPage asks before leaving
 * while it is on.
 */
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.ErrorHandling;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// A device settings page that can be printed, refreshed, shown with help, asked before the
	/// user leaves it, and queried for a load error.
	/// </summary>
	public class FaxScrubberControl : UserControl, IPrintablePage,
		IRefreshable, INeedsHelp, IPageSwitch, IDeviceError
	{

		#region UI Component
		private OOVButton applyButton;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxLimits;
		private System.Windows.Forms.Label lblApplyToSentReceived;
		private System.Windows.Forms.Label lblDays;
		private System.Windows.Forms.Label lblEntryRemain;
		private System.Windows.Forms.Label lblManageSettings;
		private System.Windows.Forms.Label lblMB;
		private Toolkit.FrameworkTools.RTLPanel mainPanel;
		private CheckBox numMBytesCheckBox;
		private TextBox numMBytesTextBox;
		private CheckBox numDaysCheckBox;
		private TextBox numDaysTextBox;
		private Toolkit.FrameworkTools.RTLPanel pnlApplyButton;
		private Toolkit.FrameworkTools.RTLPanel pnlBottom;
		private PrintDialog printDialog;
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		#endregion

		#region Variables
		/// <summary>
		/// Stays null unless the device constructor finds no fax log processor, in which case it is
		/// "903". RetrieveError returns it, and RefreshSettings never clears it.
		/// </summary>
		private string m_error;
		private FaxLogProcessor m_faxLog;
		/// <summary>
		/// Set only by the device constructor. Labels, message boxes and the print header all read
		/// their text from it.
		/// </summary>
		private StringFactory m_resourceMgr;
		private Toolkit.DeviceEnumeration.ClientDevice m_device;
		#endregion

		#region Constructors
		/// <summary>
		/// Builds the controls and, for Arabic or Hebrew UI cultures, mirrors the three panels and
		/// sets each label, box and button to right-to-left.
		/// </summary>
		public FaxScrubberControl()
		{
			InitializeComponent();
			m_error = null;

			System.Globalization.CultureInfo culture =
				System.Threading.Thread.CurrentThread.CurrentUICulture;
			if (culture.TwoLetterISOLanguageName.Equals("ar")
				|| culture.TwoLetterISOLanguageName.Equals("he"))
			{
				// Set each panel to be RightToLeft
				mainPanel.Mirrored = true;
				pnlApplyButton.Mirrored = true;
				pnlBottom.Mirrored = true;
				// Then set all child controls to be RightToLeft
				lblApplyToSentReceived.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				lblDays.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				lblEntryRemain.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				lblManageSettings.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				lblMB.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				groupBoxLimits.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				numMBytesCheckBox.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				numDaysCheckBox.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				numMBytesTextBox.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				numDaysTextBox.RightToLeft =
					System.Windows.Forms.RightToLeft.Yes;
				applyButton.RightToLeft = RightToLeft.Yes;
			}

		}

		/// <summary>
		/// Fills the page from the device. Labels are localized before the limits are read, because
		/// the error message boxes and printing also depend on m_resourceMgr.
		/// </summary>
		public FaxScrubberControl(Toolkit.DeviceEnumeration.ClientDevice device)
			: this()
		{
			m_device = device;

			ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
			m_resourceMgr = vp.StringFactory;
			WriteStrings(m_resourceMgr);

			// Contains is checked first, so a device without the entry leaves m_faxLog null and
			// the page records an error instead of failing here.
			m_faxLog = device.Contains("FaxLogProcessor") ? (FaxLogProcessor)(device["FaxLogProcessor"]) : null;

			if (m_faxLog != null)
			{
				// get the limits
				ScrubberLimits limits = m_faxLog.ScrubberLimits;

				if (limits == null)
				{
					//if getting the limits failed, disable the limit fields
					//so no stale values are shown.
					numMBytesTextBox.Enabled = false;
					numDaysTextBox.Enabled = false;
				}
				else
				{
					// A nonzero limit is shown and its box checked; for example, m_numMBytes 20
					// gives the text "20" with the box ticked. Zero leaves the box unchecked and
					// the text box disabled.
					if (limits.m_numMBytes != 0)
					{
						numMBytesTextBox.Text = limits.m_numMBytes.ToString();
						numMBytesCheckBox.Checked = true;
					}
					else
					{
						numMBytesTextBox.Enabled = false;
					}

					if (limits.m_numDays != 0)
					{
						numDaysTextBox.Text = limits.m_numDays.ToString();
						numDaysCheckBox.Checked = true;
					}
					else
					{
						numDaysTextBox.Enabled = false;
					}
				}
			}
			else
			{
				m_error = "903";
			}

			// Setting Text and Checked above fires the TextChanged and CheckedChanged handlers,
			// which enable Apply; this line clears it so freshly loaded values don't count as
			// unsaved.
			applyButton.Enabled = false;
		}

		#endregion

		#region UI EventHandlers
		/// <summary>
		/// Validates each checked field in turn, megabytes first, and stops at the first bad one;
		/// an unchecked field is sent as 0. For example, days checked with "30" and megabytes
		/// unchecked gives SetScrubberLimits(30, 0), days first.
		/// </summary>
		private void applyButton_Click(object sender, System.EventArgs e)
		{
			//check to make sure they give an int for each checked parameter
			int newNumDays = 0;
			int newNumMBytes = 0;

			// validate the numMBytes field requested limits
			if (numMBytesCheckBox.Checked)
			{
				//do we have something there
				if (!numMBytesTextBox.Text.Equals(string.Empty))
				{
					// int.Parse throws for text such as "abc" or a number beyond the int range,
					// and the catch below treats those the same as a value under 1.
					try
					{
						//see if it's an int
						newNumMBytes = int.Parse(numMBytesTextBox.Text);
						// must be at least 1
						if (newNumMBytes < 1)
						{
							// Routes a zero or negative entry into the same catch, so it gets the
							// same message and refocusing as unparsable text.
							throw new System.Exception("Number less than 0");
						}
					}
					catch (System.Exception ex)
					{
						Tools.Utilities.DebugOutput.WriteLine("FaxScubberControl.applyButton_Click: {0}", 1, new object[] { ex.Message });
						OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
										 m_resourceMgr.GetString("res_invalid_errors"),
										 OOVMessageBoxButtons.Ok,
										 OOVMessageBoxImageType.Error);

						// Focuses and selects the offending text, then returns so no limits are
						// sent.
						numMBytesTextBox.Focus();
						numMBytesTextBox.SelectAll();
						return;

					}
				}
				else				// no entry in the numMBytes field
				{
					OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
									  m_resourceMgr.GetString("res_invalid_errors"),
									  OOVMessageBoxButtons.Ok,
									  OOVMessageBoxImageType.Error);

					numMBytesTextBox.Focus();
					numMBytesTextBox.SelectAll();
					return;
				}
			}

			// validate the numDays field requested limits
			if (numDaysCheckBox.Checked)
			{
				//do we have something there
				if (!numDaysTextBox.Text.Equals(string.Empty))
				{
					try
					{
						//see if it's an int
						newNumDays = int.Parse(numDaysTextBox.Text);
						// must be at least 1
						if (newNumDays < 1)
						{
							throw new System.Exception("Number less than 1");
						}
					}
					catch (System.Exception ex)
					{
						Tools.Utilities.DebugOutput.WriteLine("FaxScubberControl.applyButton_Click: {0}", 1, new object[] { ex.Message });
						OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
										  m_resourceMgr.GetString("res_invalid_errors"),
										  OOVMessageBoxButtons.Ok,
										  OOVMessageBoxImageType.Error);

						numDaysTextBox.Focus();
						numDaysTextBox.SelectAll();
						return;
					}
				}
				else    // no entry in the numDays field
				{
					OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
									  m_resourceMgr.GetString("res_invalid_errors"),
									  OOVMessageBoxButtons.Ok,
									  OOVMessageBoxImageType.Error);

					numDaysTextBox.Focus();
					numDaysTextBox.SelectAll();
					return;
				}
			}
			//if we are good to go, set the limits
			m_faxLog.SetScrubberLimits(newNumDays, newNumMBytes);

			// A null LastError means the limits were accepted. Otherwise it holds a numeric error
			// code, which is parsed and shown with the device model, and Apply stays enabled so
			// the edit still counts as unsaved.
			if (m_faxLog.LastError == null)
			{
				// the limits were set, so disable the apply button
				applyButton.Enabled = false;
			}
			else
			{
				ErrorManager.ShowAndLogError(int.Parse(m_faxLog.LastError), m_device.Model);
			}
		}
		/// <summary>
		/// Opens the device's help file at the scrubber topic; it does nothing when either lookup
		/// returns null.
		/// </summary>
		public virtual void DisplayHelp()
		{
			DocumentationList docList = new DocumentationList(m_device);
			string helpFile = docList.GetDocumentFileName();
			string helpLink = docList.GetTopicLink("FaxScrubber");

			// Help opens when both the file and the topic are known.
			if (helpFile != null && helpLink != null)
			{
				Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpLink);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer layout. printForm's body is mainPanel, so printing renders the panel, and the
		/// check boxes and text boxes are wired to the handlers that enable Apply.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(FaxScrubberControl));
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.pnlBottom = new Toolkit.FrameworkTools.RTLPanel();
			this.pnlApplyButton = new Toolkit.FrameworkTools.RTLPanel();
			this.applyButton = new Toolkit.FrameworkTools.OOVButton();
			this.groupBoxLimits = new System.Windows.Forms.GroupBox();
			this.lblDays = new System.Windows.Forms.Label();
			this.numDaysTextBox = new System.Windows.Forms.TextBox();
			this.lblMB = new System.Windows.Forms.Label();
			this.numMBytesCheckBox = new System.Windows.Forms.CheckBox();
			this.numDaysCheckBox = new System.Windows.Forms.CheckBox();
			this.numMBytesTextBox = new System.Windows.Forms.TextBox();
			this.lblEntryRemain = new System.Windows.Forms.Label();
			this.lblApplyToSentReceived = new System.Windows.Forms.Label();
			this.lblManageSettings = new System.Windows.Forms.Label();
			this.mainPanel.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlApplyButton.SuspendLayout();
			this.groupBoxLimits.SuspendLayout();
			this.SuspendLayout();
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printForm;
			// 
			// printForm
			// 
			this.printForm.BodyContainer = this.mainPanel;
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.pnlBottom);
			this.mainPanel.Controls.Add(this.groupBoxLimits);
			this.mainPanel.Controls.Add(this.lblEntryRemain);
			this.mainPanel.Controls.Add(this.lblApplyToSentReceived);
			this.mainPanel.Controls.Add(this.lblManageSettings);
			this.mainPanel.Name = "mainPanel";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.pnlApplyButton);
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.Name = "pnlBottom";
			// 
			// pnlApplyButton
			// 
			this.pnlApplyButton.Controls.Add(this.applyButton);
			resources.ApplyResources(this.pnlApplyButton, "pnlApplyButton");
			this.pnlApplyButton.Name = "pnlApplyButton";
			// 
			// applyButton
			// 
			this.applyButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.applyButton.BackColor = System.Drawing.Color.White;
			this.applyButton.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.applyButton, "applyButton");
			this.applyButton.ForeColor = System.Drawing.Color.White;
			this.applyButton.Name = "applyButton";
			this.applyButton.UseVisualStyleBackColor = false;
			this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
			// 
			// groupBoxLimits
			// 
			this.groupBoxLimits.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.groupBoxLimits.Controls.Add(this.lblDays);
			this.groupBoxLimits.Controls.Add(this.numDaysTextBox);
			this.groupBoxLimits.Controls.Add(this.lblMB);
			this.groupBoxLimits.Controls.Add(this.numMBytesCheckBox);
			this.groupBoxLimits.Controls.Add(this.numDaysCheckBox);
			this.groupBoxLimits.Controls.Add(this.numMBytesTextBox);
			resources.ApplyResources(this.groupBoxLimits, "groupBoxLimits");
			this.groupBoxLimits.Name = "groupBoxLimits";
			this.groupBoxLimits.TabStop = false;
			// 
			// lblDays
			// 
			this.lblDays.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblDays, "lblDays");
			this.lblDays.Name = "lblDays";
			// 
			// numDaysTextBox
			// 
			this.numDaysTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.numDaysTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.numDaysTextBox, "numDaysTextBox");
			this.numDaysTextBox.Name = "numDaysTextBox";
			this.numDaysTextBox.TextChanged += new System.EventHandler(this.numDaysTextBox_TextChanged);
			// 
			// lblMB
			// 
			this.lblMB.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblMB, "lblMB");
			this.lblMB.Name = "lblMB";
			// 
			// numMBytesCheckBox
			// 
			this.numMBytesCheckBox.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			resources.ApplyResources(this.numMBytesCheckBox, "numMBytesCheckBox");
			this.numMBytesCheckBox.Name = "numMBytesCheckBox";
			this.numMBytesCheckBox.CheckedChanged += new System.EventHandler(this.numMBytesCheckBox_CheckedChanged);
			// 
			// numDaysCheckBox
			// 
			this.numDaysCheckBox.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			resources.ApplyResources(this.numDaysCheckBox, "numDaysCheckBox");
			this.numDaysCheckBox.Name = "numDaysCheckBox";
			this.numDaysCheckBox.CheckedChanged += new System.EventHandler(this.numDaysCheckBox_CheckedChanged);
			// 
			// numMBytesTextBox
			// 
			this.numMBytesTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.numMBytesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.numMBytesTextBox, "numMBytesTextBox");
			this.numMBytesTextBox.Name = "numMBytesTextBox";
			this.numMBytesTextBox.TextChanged += new System.EventHandler(this.numMBytesTextBox_TextChanged);
			// 
			// lblEntryRemain
			// 
			this.lblEntryRemain.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblEntryRemain, "lblEntryRemain");
			this.lblEntryRemain.Name = "lblEntryRemain";
			// 
			// lblApplyToSentReceived
			// 
			this.lblApplyToSentReceived.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblApplyToSentReceived, "lblApplyToSentReceived");
			this.lblApplyToSentReceived.Name = "lblApplyToSentReceived";
			// 
			// lblManageSettings
			// 
			this.lblManageSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblManageSettings, "lblManageSettings");
			this.lblManageSettings.Name = "lblManageSettings";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.Controls.Add(this.mainPanel);
			this.Name = "FaxScrubberControl";
			this.mainPanel.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlApplyButton.ResumeLayout(false);
			this.groupBoxLimits.ResumeLayout(false);
			this.groupBoxLimits.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Enabling focuses the text box for entry. Unchecking also enables Apply, because turning
		/// a limit off is a change that sends 0 for it.
		/// </summary>
		private void numMBytesCheckBox_CheckedChanged(object sender,
			System.EventArgs e)
		{
			if (numMBytesCheckBox.Checked)
			{
				numMBytesTextBox.Enabled = true;
				numMBytesTextBox.Focus();
			}
			else
			{
				numMBytesTextBox.Enabled = false;
			}
			applyButton.Enabled = true;
		}

		/// <summary>
		/// Any text change, even retyping the same value, marks the page as changed.
		/// </summary>
		private void numMBytesTextBox_TextChanged(object sender, System.EventArgs e)
		{
			applyButton.Enabled = true;
		}

		private void numDaysCheckBox_CheckedChanged(object sender,
			System.EventArgs e)
		{
			if (numDaysCheckBox.Checked)
			{
				numDaysTextBox.Enabled = true;
				numDaysTextBox.Focus();
			}
			else
			{
				numDaysTextBox.Enabled = false;
			}
			applyButton.Enabled = true;
		}

		private void numDaysTextBox_TextChanged(object sender, System.EventArgs e)
		{
			applyButton.Enabled = true;
		}

		/// <summary>
		/// The header and printer settings are applied only after the user confirms the dialog;
		/// cancelling prints nothing.
		/// </summary>
		private void PrintFaxScrubberControl()
		{
			printDialog.UseEXDialog = true;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printForm.PrintController = new System.Drawing.Printing.StandardPrintController();
				printForm.HeaderContainer = new PrintHeader(m_resourceMgr.GetString("res_pos_fax_data_prop_title"));
				printForm.PrinterSettings = printDialog.PrinterSettings;
				printForm.Print();
			}
		}

		#endregion

		#region IPrintablePage
		public virtual void PrintPage()
		{
			PrintFaxScrubberControl();
		}

		#endregion

		#region IRefreshable
		/// <summary>
		/// Reloads the limits from the device. Unlike the constructor, it reads the processor
		/// through the indexer without a Contains check.
		/// </summary>
		public virtual void RefreshSettings()
		{
			// get the log processor and try and grab the current limits
			m_faxLog = (FaxLogProcessor)m_device["FaxLogProcessor"];
			// Without a fax log processor the page keeps its error (903).
			if (m_faxLog == null)
				return;

			// get the limits
			ScrubberLimits limits = m_faxLog.ScrubberLimits;

			// Unlike the constructor, this path also unchecks the boxes, so limits left over from
			// a previous load do not stay ticked.
			if (limits == null)
			{
				//if getting the limits failed, clear the limit settings
				//and disable the limit fields so no stale values are shown.
				numMBytesTextBox.Enabled = false;
				numDaysTextBox.Enabled = false;
				numMBytesCheckBox.Checked = false;
				numDaysCheckBox.Checked = false;
			}
			else
			{
				if (limits.m_numMBytes != 0)
				{
					numMBytesTextBox.Text = limits.m_numMBytes.ToString();
					numMBytesCheckBox.Checked = true;
				}
				else
				{
					numMBytesTextBox.Enabled = false;
					numMBytesCheckBox.Checked = false;
				}

				if (limits.m_numDays != 0)
				{
					numDaysTextBox.Text = limits.m_numDays.ToString();
					numDaysCheckBox.Checked = true;
				}
				else
				{
					numDaysTextBox.Enabled = false;
					numDaysCheckBox.Checked = false;
				}
			}

			// The Checked and Text changes above fire the handlers that enable Apply, so it is
			// reset last to mark the reloaded values as saved.
			applyButton.Enabled = false;
		}
		#endregion

		#region IDeviceError
		public virtual string RetrieveError()
		{
			return m_error;
		}
		#endregion

		#region IPageSwitch
		/// <summary>
		/// Returns true at once when nothing is pending. Otherwise any answer except No lets the
		/// switch go ahead and drops the edits.
		/// </summary>
		public virtual bool SwitchToNextPage()
		{
			//if the user has made changes on this page
			//but has not applied them, confirm that
			//the user understands that their changes will not
			//be sent to the printer

			if (!applyButton.Enabled) return true;
			if (OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
								 m_resourceMgr.GetString("res_page_changes_not_saved"),
								 OOVMessageBoxButtons.YesNo,

								 OOVMessageBoxImageType.Warning) != DialogResult.No)
			{
				//they want to switch without saving
				return true;
			}
			else
			{
				//they will stay on this page!
				return false;
			}

		}
		#endregion

		#region StringWriter
		/// <summary>
		/// Each control gets the same localized string as both its visible text and its accessible
		/// name; the group box gets only an accessible name.
		/// </summary>
		private void WriteStrings(StringFactory resourceMgr)
		{
			lblManageSettings.Text = resourceMgr.GetString("res_fax_data_prop_v01");
			lblManageSettings.AccessibleName = resourceMgr.GetString("res_fax_data_prop_v01");
			lblApplyToSentReceived.Text = resourceMgr.GetString("res_fax_data_prop_v02_revised");
			lblApplyToSentReceived.AccessibleName = resourceMgr.GetString("res_fax_data_prop_v02_revised");
			lblEntryRemain.Text = resourceMgr.GetString("res_fax_data_prop_v03");
			lblEntryRemain.AccessibleName = resourceMgr.GetString("res_fax_data_prop_v03");
			numDaysCheckBox.Text = resourceMgr.GetString("res_del_fax_older");
			numDaysCheckBox.AccessibleName = resourceMgr.GetString("res_del_fax_older");
			numMBytesCheckBox.Text = resourceMgr.GetString("res_limit_fax_size");
			numMBytesCheckBox.AccessibleName = resourceMgr.GetString("res_limit_fax_size");
			lblDays.Text = resourceMgr.GetString("res_Days");
			lblDays.AccessibleName = resourceMgr.GetString("res_Days");
			lblMB.Text = resourceMgr.GetString("res_MB");
			lblMB.AccessibleName = resourceMgr.GetString("res_MB");
			applyButton.Text = resourceMgr.GetString("res_Button_Apply");
			applyButton.AccessibleName = resourceMgr.GetString("res_Button_Apply");
			groupBoxLimits.AccessibleName = resourceMgr.GetString("res_group_box");
		}
		#endregion
	}
}
