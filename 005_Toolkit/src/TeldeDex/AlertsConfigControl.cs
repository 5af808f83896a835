/*
 * A Windows Forms user control that shows a device's status-alert settings and saves them as DWORD
 * values under a registry key built for that device. InitAlertsConfig must run first: it binds the
 * device, loads localized strings, mirrors the layout for Arabic and Hebrew, and hides option
 * groups the device does not report support for. The Load handler, which RefreshSettings also
 * calls, copies registry values into the controls. Each CheckedChanged handler enables Apply and
 * sets the page-changed flag, and btnApply_Click checks the choices and writes them back.
 * SwitchToNextPage reads that flag so a host can ask before leaving unsaved edits.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Collections;
using System.Globalization;
using System.Text;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.ErrorHandling;
using Tools;
using Tools.Utilities;
using TMGDevelopment.Windows.Forms;
using Microsoft.Win32;

namespace Toolkit.TeldeDex
{
	public class AlertsConfigControl : System.Windows.Forms.UserControl, IPrintablePage, IRefreshable, INeedsHelp, IPageSwitch
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupShowAlerts;
		private System.Windows.Forms.RadioButton radioAlertsOff;
		private System.Windows.Forms.RadioButton radioAlertsOn;
		private Toolkit.FrameworkTools.RTLPanel panelAlerts;
		/// <summary>
		/// Property bag for the device, read by string key; this control reads "ViewProcessor",
		/// "supportsSuppliesWarningAlerts", "supportsAlertsShow" and "suppliesWarningAlertREG" from
		/// it.
		/// </summary>
		private Toolkit.DeviceEnumeration.ClientDevice _theDevice;
		private System.Windows.Forms.PrintDialog printDialog;
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		private Toolkit.FrameworkTools.RTLPanel mainPanel;
		private Toolkit.FrameworkTools.OOVButton btnApply;
		private System.Windows.Forms.CheckBox checkSupplyWarning;
		private System.Windows.Forms.CheckBox checkPrintingError;
		private System.Windows.Forms.GroupBox grpAlertsOnOff;
		private System.Windows.Forms.GroupBox groupAlertDisplay;
		private System.Windows.Forms.CheckBox checkAlertSysTray;
		private System.Windows.Forms.CheckBox checkAlertPopup;
		private System.Windows.Forms.CheckBox checkAlertDesktop;
		private StringFactory _resourceMgr;
		private RTLPanel panelBottom;
		private RTLPanel alertsWhilePrintingOnlyPanel;
		private Label lblAlertsWhilePrintingOnly;
		/// <summary>
		/// Unsaved-changes flag. Every CheckedChanged handler sets it; a completed Apply or Load
		/// clears it; SwitchToNextPage reads it.
		/// </summary>
		private bool _isPageChanged;
		/// <summary>
		/// Stays false unless the device supplies the key. While false, the "show alert when" group
		/// is hidden, and Load and Apply skip Print_Alerts and Cartridge_Alerts.
		/// </summary>
		private bool supportsSuppliesWarningAlerts;
		private Panel panelApplyButton;
		/// <summary>
		/// Stays false unless the device supplies the key. While false, the display group is
		/// hidden, and Load and Apply skip the Popup, SysTray and Desktop values.
		/// </summary>
		private bool supportsAlertsShow;
		

		/// <summary>
		/// Builds only the child controls. InitAlertsConfig must be called before the control
		/// loads, because the Load handler reads _theDevice.
		/// </summary>
		public AlertsConfigControl()
		{
			InitializeComponent();
		}


		public AlertsConfigControl(ClientDevice device)
			: this()
		{
			InitAlertsConfig(device);			
		}

		public AlertsConfigControl(ClientDevice device, Hashtable startupModules)
			: this()
		{
			InitAlertsConfig(device);
		}

		/// <summary>
		/// Order matters here: _resourceMgr must be set before WriteStrings and before the Apply
		/// text is read. The support flags must be set before the control loads, because Load and
		/// Apply branch on them.
		/// </summary>
		public void InitAlertsConfig(ClientDevice device)
		{
			_theDevice = device;
			_isPageChanged = false;

			// The string factory comes from the device's ViewProcessor entry; the cast throws if
			// that entry holds another type.
			ViewProcessor viewProc = (ViewProcessor)device["ViewProcessor"];
			_resourceMgr = viewProc.StringFactory;

			//
			// Reformat UI for RTL languages
			//
			CultureInfo cultInfo = Thread.CurrentThread.CurrentUICulture;
			// Mirroring is triggered only by the two-letter UI language codes "ar" and "he". Any
			// other culture keeps the default left-to-right layout.
			if ((cultInfo.TwoLetterISOLanguageName.Equals("ar")) ||
				(cultInfo.TwoLetterISOLanguageName.Equals("he")))
			{
				mainPanel.Mirrored = true;
				panelAlerts.Mirrored = true;
				panelBottom.Mirrored = true;

				lblAlertsWhilePrintingOnly.RightToLeft = RightToLeft.Yes;
				groupAlertDisplay.RightToLeft = RightToLeft.Yes;
				groupShowAlerts.RightToLeft = RightToLeft.Yes;
				grpAlertsOnOff.RightToLeft = RightToLeft.Yes;
				radioAlertsOff.RightToLeft = RightToLeft.Yes;
				radioAlertsOn.RightToLeft = RightToLeft.Yes;
				checkAlertDesktop.RightToLeft = RightToLeft.Yes;
				checkAlertPopup.RightToLeft = RightToLeft.Yes;
				checkAlertSysTray.RightToLeft = RightToLeft.Yes;
				btnApply.RightToLeft = RightToLeft.Yes;
			}

			WriteStrings();

			// If the key is absent the flag keeps its field value, which is false on a new
			// instance, so the group is hidden.
			if(device.Contains("supportsSuppliesWarningAlerts"))
			{
				supportsSuppliesWarningAlerts = (bool)device["supportsSuppliesWarningAlerts"];
			}

			if (supportsSuppliesWarningAlerts == false)
			{
				groupShowAlerts.Enabled = false;
				groupShowAlerts.Visible = false;
				// Shrinks the alerts panel by the hidden group's height, so the visible groups do
				// not leave a blank band.
				panelAlerts.Height -= groupShowAlerts.Size.Height;
				// Each Checked change here fires the box's CheckedChanged handler, which enables
				// Apply. That is why Apply is disabled again at the end of this method.
				checkPrintingError.Checked = false;
				checkPrintingError.Enabled = false;
				checkPrintingError.Visible = false;
				checkSupplyWarning.Checked = false;
				checkSupplyWarning.Enabled = false;
				checkSupplyWarning.Visible = false;
			}

			if (device.Contains("supportsAlertsShow"))
			{
				supportsAlertsShow = (bool)device["supportsAlertsShow"];
			}
			
			if (supportsAlertsShow == false)
			{
				groupAlertDisplay.Enabled = false;
				groupAlertDisplay.Visible = false;
				panelAlerts.Height -= groupAlertDisplay.Size.Height;
				checkAlertSysTray.Checked = false;
				checkAlertSysTray.Enabled = false;
				checkAlertSysTray.Visible = false;
				checkAlertPopup.Checked = false;
				checkAlertPopup.Enabled = false;
				checkAlertPopup.Visible = false;
				checkAlertDesktop.Checked = false;
				checkAlertDesktop.Enabled = false;
				checkAlertDesktop.Visible = false;
			}
			// Disabled last, after the Checked changes above have fired handlers that enable it.
			btnApply.Enabled = false;
			btnApply.Text = _resourceMgr.GetString("res_Apply");
			btnApply.AccessibleName = _resourceMgr.GetString("res_Apply");
		}

		/// <summary>
		/// Writes all strings of all controls
		/// </summary>
		protected void WriteStrings()
		{
			//lblAlertsWhilePrintingOnly
			lblAlertsWhilePrintingOnly.Text = 
				this._resourceMgr.GetString("res_Alerts_While_Printing");
			// Check boxes and the label reuse their text key for the accessible name. The radio
			// buttons use a separate key, and the on/off group name omits the colon that its
			// visible text appends.
			lblAlertsWhilePrintingOnly.AccessibleName =
				this._resourceMgr.GetString("res_Alerts_While_Printing");

			//grpAlertsOnOff
			grpAlertsOnOff.Text = 
				this._resourceMgr.GetString("res_Alerts_Switch") +
				this._resourceMgr.GetString("res_colon");
			grpAlertsOnOff.AccessibleName = 
				this._resourceMgr.GetString("res_Alerts_Switch");

			//radioAlertsOn
			radioAlertsOn.Text = 
				this._resourceMgr.GetString("res_Turn_On_Alerts_amp_N");
			radioAlertsOn.AccessibleName = 
				this._resourceMgr.GetString("res_Turn_On_Alerts");

			//radioAlertsOff
			radioAlertsOff.Text = 
				this._resourceMgr.GetString("res_Turn_Off_Alerts_amp_F");
			radioAlertsOff.AccessibleName = 
				this._resourceMgr.GetString("res_Turn_Off_Alerts");
	
			//groupShowAlerts
			groupShowAlerts.Text = 
				this._resourceMgr.GetString("res_Show_Alert_When_Colon");
			groupShowAlerts.AccessibleName = 
				this._resourceMgr.GetString("res_Show_Alert_When_Colon");

			//checkPrintingError
			checkPrintingError.Text = 
				this._resourceMgr.GetString("res_Printer_Cannot_Print_amp_P");
			checkPrintingError.AccessibleName =
				this._resourceMgr.GetString("res_Printer_Cannot_Print_amp_P");

			//checkSupplyWarning
			checkSupplyWarning.Text = 
				this._resourceMgr.GetString("res_Print_Cartridge_Is_Low_Or_Non_HP_Detected_amp_C");
			checkSupplyWarning.AccessibleName =
				this._resourceMgr.GetString("res_Print_Cartridge_Is_Low_Or_Non_HP_Detected_amp_C");

			//groupAlertDisplay
			groupAlertDisplay.Text = 
				this._resourceMgr.GetString("res_Show_Alert_As_Colon");
			groupAlertDisplay.AccessibleName = 
				this._resourceMgr.GetString("res_Show_Alert_As_Colon");

			//checkAlertPopup
			checkAlertPopup.Text = 
				this._resourceMgr.GetString("res_Pop_Up_Message_amp_U");
			checkAlertPopup.AccessibleName =
				this._resourceMgr.GetString("res_Pop_Up_Message_amp_U");

			//checkAlertSysTray
			checkAlertSysTray.Text = 
				this._resourceMgr.GetString("res_Sys_Tray_Icon_amp_I");
			checkAlertSysTray.AccessibleName =
				this._resourceMgr.GetString("res_Sys_Tray_Icon_amp_I");
			
			//checkAlertDesktop
			checkAlertDesktop.Text = 
				this._resourceMgr.GetString("res_As_A_Desktop_Alert_amp_D");
			checkAlertDesktop.AccessibleName =
				this._resourceMgr.GetString("res_As_A_Desktop_Alert_amp_D");
		}

		/// <summary>
		/// components owns printForm, which is built with it as the container, so disposing
		/// components also disposes the print form.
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
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertsConfigControl));
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.panelBottom = new Toolkit.FrameworkTools.RTLPanel();
			this.panelApplyButton = new System.Windows.Forms.Panel();
			this.btnApply = new Toolkit.FrameworkTools.OOVButton();
			this.panelAlerts = new Toolkit.FrameworkTools.RTLPanel();
			this.groupAlertDisplay = new System.Windows.Forms.GroupBox();
			this.checkAlertDesktop = new System.Windows.Forms.CheckBox();
			this.checkAlertSysTray = new System.Windows.Forms.CheckBox();
			this.checkAlertPopup = new System.Windows.Forms.CheckBox();
			this.groupShowAlerts = new System.Windows.Forms.GroupBox();
			this.checkSupplyWarning = new System.Windows.Forms.CheckBox();
			this.checkPrintingError = new System.Windows.Forms.CheckBox();
			this.grpAlertsOnOff = new System.Windows.Forms.GroupBox();
			this.radioAlertsOff = new System.Windows.Forms.RadioButton();
			this.radioAlertsOn = new System.Windows.Forms.RadioButton();
			this.alertsWhilePrintingOnlyPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.lblAlertsWhilePrintingOnly = new System.Windows.Forms.Label();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.mainPanel.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.panelApplyButton.SuspendLayout();
			this.panelAlerts.SuspendLayout();
			this.groupAlertDisplay.SuspendLayout();
			this.groupShowAlerts.SuspendLayout();
			this.grpAlertsOnOff.SuspendLayout();
			this.alertsWhilePrintingOnlyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.panelBottom);
			this.mainPanel.Controls.Add(this.panelAlerts);
			this.mainPanel.Controls.Add(this.alertsWhilePrintingOnlyPanel);
			this.mainPanel.Name = "mainPanel";
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.panelApplyButton);
			resources.ApplyResources(this.panelBottom, "panelBottom");
			this.panelBottom.Name = "panelBottom";
			// 
			// panelApplyButton
			// 
			this.panelApplyButton.Controls.Add(this.btnApply);
			resources.ApplyResources(this.panelApplyButton, "panelApplyButton");
			this.panelApplyButton.Name = "panelApplyButton";
			// 
			// btnApply
			// 
			this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnApply.BackColor = System.Drawing.Color.White;
			this.btnApply.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.btnApply, "btnApply");
			this.btnApply.ForeColor = System.Drawing.Color.White;
			this.btnApply.Name = "btnApply";
			this.btnApply.UseVisualStyleBackColor = false;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// panelAlerts
			// 
			this.panelAlerts.BackColor = System.Drawing.Color.White;
            this.panelAlerts.Controls.Add( this.groupAlertDisplay );
            this.panelAlerts.Controls.Add( this.groupShowAlerts );
            this.panelAlerts.Controls.Add( this.grpAlertsOnOff );
			resources.ApplyResources( this.panelAlerts, "panelAlerts" );
            this.panelAlerts.Name = "panelAlerts";
			// 
			// groupAlertDisplay
			// 
			this.groupAlertDisplay.BackColor = System.Drawing.Color.White;
			this.groupAlertDisplay.Controls.Add(this.checkAlertDesktop);
			this.groupAlertDisplay.Controls.Add(this.checkAlertSysTray);
			this.groupAlertDisplay.Controls.Add(this.checkAlertPopup);
			resources.ApplyResources(this.groupAlertDisplay, "groupAlertDisplay");
			this.groupAlertDisplay.Name = "groupAlertDisplay";
			this.groupAlertDisplay.TabStop = false;
			// 
			// checkAlertDesktop
			// 
			this.checkAlertDesktop.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.checkAlertDesktop.Checked = true;
			this.checkAlertDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.checkAlertDesktop, "checkAlertDesktop");
			this.checkAlertDesktop.Name = "checkAlertDesktop";
			this.checkAlertDesktop.CheckedChanged += new System.EventHandler(this.checkAlertDesktop_CheckedChanged);
			// 
			// checkAlertSysTray
			// 
			this.checkAlertSysTray.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.checkAlertSysTray.Checked = true;
			this.checkAlertSysTray.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.checkAlertSysTray, "checkAlertSysTray");
			this.checkAlertSysTray.Name = "checkAlertSysTray";
			this.checkAlertSysTray.CheckedChanged += new System.EventHandler(this.checkAlertSysTray_CheckedChanged);
			// 
			// checkAlertPopup
			// 
			this.checkAlertPopup.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.checkAlertPopup.Checked = true;
			this.checkAlertPopup.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.checkAlertPopup, "checkAlertPopup");
			this.checkAlertPopup.Name = "checkAlertPopup";
			this.checkAlertPopup.CheckedChanged += new System.EventHandler(this.checkAlertPopup_CheckedChanged);
			// 
			// groupShowAlerts
			// 
			this.groupShowAlerts.BackColor = System.Drawing.Color.White;
			this.groupShowAlerts.Controls.Add(this.checkSupplyWarning);
			this.groupShowAlerts.Controls.Add(this.checkPrintingError);
			resources.ApplyResources(this.groupShowAlerts, "groupShowAlerts");
			this.groupShowAlerts.Name = "groupShowAlerts";
			this.groupShowAlerts.TabStop = false;
			// 
			// checkSupplyWarning
			// 
			this.checkSupplyWarning.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.checkSupplyWarning.Checked = true;
			this.checkSupplyWarning.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.checkSupplyWarning, "checkSupplyWarning");
			this.checkSupplyWarning.Name = "checkSupplyWarning";
			this.checkSupplyWarning.CheckedChanged += new System.EventHandler(this.checkSupplyWarning_CheckedChanged);
			// 
			// checkPrintingError
			// 
			this.checkPrintingError.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.checkPrintingError.Checked = true;
			this.checkPrintingError.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.checkPrintingError, "checkPrintingError");
			this.checkPrintingError.Name = "checkPrintingError";
			this.checkPrintingError.CheckedChanged += new System.EventHandler(this.checkPrintingError_CheckedChanged);
			// 
			// grpAlertsOnOff
			// 
			this.grpAlertsOnOff.BackColor = System.Drawing.Color.White;
			this.grpAlertsOnOff.Controls.Add(this.radioAlertsOff);
			this.grpAlertsOnOff.Controls.Add(this.radioAlertsOn);
			resources.ApplyResources(this.grpAlertsOnOff, "grpAlertsOnOff");
			this.grpAlertsOnOff.Name = "grpAlertsOnOff";
			this.grpAlertsOnOff.TabStop = false;
			// 
			// radioAlertsOff
			// 
			this.radioAlertsOff.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			resources.ApplyResources(this.radioAlertsOff, "radioAlertsOff");
			this.radioAlertsOff.Name = "radioAlertsOff";
			this.radioAlertsOff.CheckedChanged += new System.EventHandler(this.radioAlertsOff_CheckedChanged);
			// 
			// radioAlertsOn
			// 
			this.radioAlertsOn.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.radioAlertsOn.Checked = true;
			resources.ApplyResources(this.radioAlertsOn, "radioAlertsOn");
			this.radioAlertsOn.Name = "radioAlertsOn";
			this.radioAlertsOn.TabStop = true;
			this.radioAlertsOn.CheckedChanged += new System.EventHandler(this.radioAlertsOn_CheckedChanged);
			// 
			// alertsWhilePrintingOnlyPanel
			// 
			this.alertsWhilePrintingOnlyPanel.Controls.Add(this.lblAlertsWhilePrintingOnly);
			resources.ApplyResources(this.alertsWhilePrintingOnlyPanel, "alertsWhilePrintingOnlyPanel");
			this.alertsWhilePrintingOnlyPanel.Name = "alertsWhilePrintingOnlyPanel";
			// 
			// lblAlertsWhilePrintingOnly
			// 
			this.lblAlertsWhilePrintingOnly.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.lblAlertsWhilePrintingOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
			resources.ApplyResources(this.lblAlertsWhilePrintingOnly, "lblAlertsWhilePrintingOnly");
			this.lblAlertsWhilePrintingOnly.ForeColor = System.Drawing.Color.White;
			this.lblAlertsWhilePrintingOnly.Name = "lblAlertsWhilePrintingOnly";
			// 
			// printForm
			// 
			this.printForm.BodyContainer = this.mainPanel;
			// 
			// AlertsConfigControl
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.Controls.Add(this.mainPanel);
			this.Name = "AlertsConfigControl";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.AlertsConfigControl_Load);
			this.mainPanel.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelApplyButton.ResumeLayout(false);
			this.panelAlerts.ResumeLayout(false);
			this.groupAlertDisplay.ResumeLayout(false);
			this.groupShowAlerts.ResumeLayout(false);
			this.grpAlertsOnOff.ResumeLayout(false);
			this.alertsWhilePrintingOnlyPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Sets up and shows the print dialog then does the printing by calling the
		/// .Print() method of the PrintForm object
		/// </summary>
		private void PrintAlertsConfigControl()
		{
			// Set the to use the StandardPrintController
			this.printForm.PrintController = new StandardPrintController();
			// Setup the print dialog
			this.printDialog.UseEXDialog = true;
			// If the dialog was okay then do printing
			if (this.printDialog.ShowDialog() == DialogResult.OK)
			{
				// Set the PrintForm properties
				this.printForm.HeaderContainer = new PrintHeader(
					this._resourceMgr.GetString("res_Setup_Status_Alerts"));
				// Printing uses the printer the user chose in the dialog. Any exception from Print
				// is only written to the debug trace at Verbose level; nothing is shown to the
				// user.
				this.printForm.PrinterSettings = this.printDialog.PrinterSettings;
				try
				{
					this.printForm.Print();
				}
				catch (Exception exceptionFactory)
				{
					DebugOutput.WriteLine("AlertsConfigControl.PrintAlertsConfigControl(): {0}", 
						TraceLevel.Verbose, exceptionFactory.Message);
				}
			}
		}

		#region IPrintablePage methods
		/// <summary>
		/// IPrintablePage entry point; shows the print dialog and prints mainPanel under a
		/// localized header.
		/// </summary>
		public void PrintPage()
		{
			this.PrintAlertsConfigControl();
		}
		#endregion

		#region IRefreshable methods
		/// <summary>
		/// Reruns the Load handler to re-read the registry, which overwrites unapplied edits and
		/// clears the page-changed flag. If the device has no registry key name, Load returns early
		/// and nothing is reset.
		/// </summary>
		public void RefreshSettings()
		{
			AlertsConfigControl_Load(this, new EventArgs());
		}

		/// <summary>
		/// Refreshes any cached memory. This method is part of the IRefreshable interface.
		/// </summary>
		public void RefreshMemory()
		{
			AppUtilities.RefreshMemory();
		}
		#endregion

		/// <summary>
		/// Apply button on click event.
		/// Writes the alert settings selected by the user to the registry.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			string strRegKey = null;

			DebugOutput.WriteLine("btnApply_Click >>", TraceLevel.Verbose );

			// Without a key name nothing is written: error 912 is shown with the device model, and
			// the page stays marked as changed.
			if (_theDevice.Contains("suppliesWarningAlertREG"))
			{
				strRegKey = (string)_theDevice["suppliesWarningAlertREG"];
			}
			
			if (strRegKey == null)
			{
				ErrorManager.ShowAndLogError(Int32.Parse("912"),
											 _theDevice.Model);
				DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): No registry key name", 
					TraceLevel.Verbose);

				return;
			}

			// The full key is the device's base key plus a backslash and its friendly name, e.g.
			// base "K" and name "P" give "K\P". Registry.SetValue creates the subkey if it is
			// missing and writes int values as DWORDs.
			strRegKey = strRegKey + "\\" + _theDevice.FriendlyName;
			int		iValue;

			// make sure user wants to turn off all alerts
			bool	bAlertsRadio = this.radioAlertsOn.Checked;
			// Turning all alerts off needs a Yes from the user. On No the registry is left
			// untouched, and Apply and the page-changed flag stay as they were.
			if (false == bAlertsRadio)
			{
				DialogResult result = OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"),
										  _resourceMgr.GetString("res_popup_alert_turn_off_confirm"),
										  OOVMessageBoxButtons.YesNo, OOVMessageBoxImageType.Warning);
				if (DialogResult.No == result) // don't save settings
				{
					DebugOutput.WriteLine("btnApply_Click <<", TraceLevel.Verbose );
					return;
				}

				this.DisableCheckBoxes(true);
			}										

			// All_Alerts is written before the checks below. If a later check fails, this value is
			// already saved while the group values are not.
			try // to write All_Alerts flag
			{
				iValue = bAlertsRadio ? 1 : 0;
				Registry.SetValue(strRegKey, "All_Alerts", iValue);
			}
			catch (Exception exceptionFactory)
			{
				DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): {0}", 
					TraceLevel.Verbose, exceptionFactory.Message);
			}

			if (this.supportsSuppliesWarningAlerts)
			{
				// grab value for Supply Warning Alerts
				bool propChecked = this.checkPrintingError.Checked;
				bool supplyChecked = this.checkSupplyWarning.Checked;
				// This check applies only while alerts are on. With both "show alert when" boxes
				// cleared, the method shows an error and returns, leaving Apply enabled and the
				// page marked as changed.
				if(bAlertsRadio & !propChecked & !supplyChecked)
				{
					OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"), 
						_resourceMgr.GetString("res_No_Alerts_Selected"),
						OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
					RefreshMemory();
					DebugOutput.WriteLine("btnApply_Click <<" , TraceLevel.Verbose );
					return;
				}

				try
				{
					// Each box becomes 1 or 0. A failed write is only traced, and the method still
					// goes on to mark the page as saved.
					iValue = propChecked ? 1 : 0;
					Registry.SetValue(strRegKey, "Print_Alerts", iValue);
					iValue = supplyChecked ? 1 : 0;
					Registry.SetValue(strRegKey, "Cartridge_Alerts", iValue);
				}
				catch (Exception exceptionFactory)
				{
					DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): {0}", 
						TraceLevel.Verbose, exceptionFactory.Message);
				}
			}

			if (this.supportsAlertsShow)
			{
				// read 3 boxes below user can turn on
				bool popupChecked = this.checkAlertPopup.Checked;
				bool sysTrayChecked = this.checkAlertSysTray.Checked;
				bool deskTopChecked = this.checkAlertDesktop.Checked;

				DebugOutput.WriteLine("Current settings - PopUp = {0} - Systray = {1} - Deskotp = {2}",
					TraceLevel.Verbose, 
					popupChecked.ToString(),
					sysTrayChecked.ToString(),
					deskTopChecked.ToString());

				// All alerts are off, can't turn off all display options
				if ((bAlertsRadio & !popupChecked & !sysTrayChecked & !deskTopChecked))
				{
					// This is the same rule for the display options: alerts on with all three
					// boxes cleared is rejected before anything in this group is written.
					OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"), 
							_resourceMgr.GetString("res_Select_Show_Alert_As"),
							OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
					RefreshMemory();
					DebugOutput.WriteLine("btnApply_Click <<" , TraceLevel.Verbose );
					return;
				}

				try
				{
					iValue = popupChecked ? 1 : 0;
					Registry.SetValue(strRegKey, "Popup_Alerts", iValue);
					iValue = sysTrayChecked ? 1 : 0;
					Registry.SetValue(strRegKey, "SysTray_Alerts", iValue);
					iValue = deskTopChecked ? 1 : 0;
					Registry.SetValue(strRegKey, "Desktop_Alerts", iValue);
				}
				catch (Exception exceptionFactory)
				{
					DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): {0}", 
						TraceLevel.Verbose, exceptionFactory.Message);
				}
			}

			// New settings applied - disable Apply button
			this.btnApply.Enabled = false;
			// Reached even if some registry writes threw inside the try blocks above, since those
			// failures are only logged.
			_isPageChanged = false;
			DebugOutput.WriteLine("btnApply_Click <<", TraceLevel.Verbose );
		}

		/// <summary>
		/// This runs when the radio becomes checked and again when it becomes unchecked. So it
		/// alone enables or disables the detail boxes for both positions of the on/off pair.
		/// </summary>
		private void radioAlertsOn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (sender is RadioButton)
			{
				RadioButton theRadio = (RadioButton) sender;
				if (theRadio.Checked == true)
				{
					this.DisableCheckBoxes(false);
				}
				else
				{
					this.DisableCheckBoxes(true);
				}
				

				// Allow page switch if user confirms
				btnApply.Enabled = true;
				_isPageChanged = true;
			}
			
		}

		/// <summary>
		/// Copies registry values into the controls. It exits early, leaving the controls and flags
		/// unchanged, if the device has no registry key name.
		/// </summary>
		private void AlertsConfigControl_Load(object sender, System.EventArgs e)
		{
			string strRegKey = null;

			if (_theDevice.Contains("suppliesWarningAlertREG"))
			{
				strRegKey = (string)_theDevice["suppliesWarningAlertREG"];
			}
			
			if (strRegKey == null)
			{
				DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): Unable to retrieve registry key name", 
					TraceLevel.Verbose);

				return;
			}

			strRegKey = strRegKey + "\\" + _theDevice.FriendlyName;

			// Reset CheckBoxes
			radioAlertsOn.Checked = false;
			// Registry.GetValue returns the default 0 when the value is missing, but null when the
			// key itself does not exist. Casting null, or a non-integer value, to int throws, so
			// the radio then stays off.
			try
			{
				// read and sets All_Alerts setting
				radioAlertsOn.Checked = ((int)Registry.GetValue(strRegKey,"All_Alerts",0) == 0) ? false:true;
			}
			catch (Exception exceptionFactory)
			{
				DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): {0}", 
					TraceLevel.Verbose, exceptionFactory.Message);
			}
			// Sets the Off radio to the opposite of On, so exactly one of the pair ends up checked
			// even when the read failed.
			radioAlertsOff.Checked = !radioAlertsOn.Checked;		
	

			if (supportsSuppliesWarningAlerts)
			{
				// Both boxes are cleared first, so a failed read leaves them off. If Print_Alerts
				// reads 1 and the Cartridge_Alerts read throws, printing stays checked and supply
				// stays unchecked.
				checkPrintingError.Checked = false;
				checkSupplyWarning.Checked = false;
				// Read current settings form registry and set checkboxes		
				try
				{	
					checkPrintingError.Checked = ((int)Registry.GetValue(
						strRegKey,"Print_Alerts",0) == 0) ? false:true;
					checkSupplyWarning.Checked = ((int)Registry.GetValue(
						strRegKey,"Cartridge_Alerts",0) == 0) ? false:true;
				}
				catch (Exception exceptionFactory)
				{
					DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): {0}", 
						TraceLevel.Verbose, exceptionFactory.Message);
				}
			}

			if (supportsAlertsShow)
			{
				// All three are cleared before reading, so any box whose read did not complete
				// shows as off.
				checkAlertPopup.Checked = false;
				checkAlertSysTray.Checked = false;
				checkAlertDesktop.Checked = false;
				try
				{
					checkAlertPopup.Checked = ((int)Registry.GetValue(
						strRegKey,"Popup_Alerts",0) == 0) ? false:true;
					checkAlertSysTray.Checked = ((int)Registry.GetValue(
						strRegKey,"SysTray_Alerts",0) == 0) ? false:true;
					checkAlertDesktop.Checked = ((int)Registry.GetValue(
						strRegKey,"Desktop_Alerts",0) == 0) ? false:true;
				}
				catch (Exception exceptionFactory)
				{
					DebugOutput.WriteLine("AlertsConfigControl.btnApply_Click(): {0}", 
						TraceLevel.Verbose, exceptionFactory.Message);
				}
			}

			// Reset apply button and page changed flag
			btnApply.Enabled = false;
			// These resets must come last, because every Checked assignment above fires a
			// CheckedChanged handler that enables Apply and marks the page as changed.
			_isPageChanged = false;
		}

		/// <summary>
		/// Determines if page has been changed. If so, asks user for confirmation.
		/// </summary>
		/// <returns>true if user confirms page switch or if the page has not changed; false otherwise</returns>
		public bool SwitchToNextPage()
		{
			// With no unsaved changes the switch is allowed without a prompt.
			if (_isPageChanged == false)
			{
				return true;
			}

			DialogResult choice = DialogResult.None;

			// Show warning message.
			choice = OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"),
				   this._resourceMgr.GetString("res_page_changes_not_saved"),
				   OOVMessageBoxButtons.YesNo, OOVMessageBoxImageType.Warning);

			// If the dialog was okay to continue then move to the next page
			if (choice == DialogResult.Yes)
			{
				// Yes lets the host leave without saving. No, or any other result, returns false
				// and keeps the page.
				return true;
			}

			return false;
		}

		/// <summary>
		/// Disables/enables checkboxes according to the parameter
		/// </summary>
		/// <param name="onOff">If true disables checkboxes else enables them</param>
		private void DisableCheckBoxes(bool onOff)
		{
			// Only boxes of supported groups are touched, so boxes hidden in InitAlertsConfig stay
			// disabled whichever way this is called.
			if (onOff)
			{
				if (this.supportsSuppliesWarningAlerts)
				{
					checkPrintingError.Enabled = false;
					checkSupplyWarning.Enabled = false;
				}

				if (this.supportsAlertsShow)
				{
					checkAlertSysTray.Enabled = false;
					checkAlertPopup.Enabled = false;
					checkAlertDesktop.Enabled = false;
				}
			}
			else
			{
				if (this.supportsSuppliesWarningAlerts)
				{
					checkPrintingError.Enabled = true;
					checkSupplyWarning.Enabled = true;
				}

				if (this.supportsAlertsShow)
				{
					checkAlertSysTray.Enabled = true;
					checkAlertPopup.Enabled = true;
					checkAlertDesktop.Enabled = true;
				}
			}

		}


		/// <summary>
		/// This method is part of the INeedsHelp interface.
		/// Shows the context sensitive help.
		/// </summary>
		public void DisplayHelp()
		{
			DocumentationList docList = new DocumentationList(_theDevice);
			string selectedDoc = docList.GetDocumentFileName();
			string selectedTopic = docList.GetTopicLink("SetupAlerts");
			
			// Help opens only when both the document file name and the "SetupAlerts" topic are
			// found; otherwise nothing happens.
			if (null != selectedDoc && null != selectedTopic)
				Help.ShowHelp(this, selectedDoc, HelpNavigator.TopicId, selectedTopic);
		}

		/// <summary>
		/// This and the four check-box handlers below do the same thing: any toggle, including
		/// programmatic ones from Load or Init, enables Apply and marks the page as changed.
		/// </summary>
		private void checkPrintingError_CheckedChanged(object sender, System.EventArgs e)
		{
			// Allow page switch if user confirms
			btnApply.Enabled = true;
			_isPageChanged = true;
		}

		private void checkSupplyWarning_CheckedChanged(object sender, System.EventArgs e)
		{
			// Allow page switch if user confirms
			btnApply.Enabled = true;
			_isPageChanged = true;
		}

		private void checkAlertPopup_CheckedChanged(object sender, System.EventArgs e)
		{
			// Allow page switch if user confirms
			btnApply.Enabled = true;
			_isPageChanged = true;
		}

		private void checkAlertSysTray_CheckedChanged(object sender, System.EventArgs e)
		{
			// Allow page switch if user confirms
			btnApply.Enabled = true;
			_isPageChanged = true;
		}

		private void checkAlertDesktop_CheckedChanged(object sender, System.EventArgs e)
		{
			// Allow page switch if user confirms
			btnApply.Enabled = true;
			_isPageChanged = true;
		}

		/// <summary>
		/// Only marks the page as changed. Enabling or disabling the boxes is done by
		/// radioAlertsOn_CheckedChanged, which fires for the same toggle.
		/// </summary>
		private void radioAlertsOff_CheckedChanged(object sender, System.EventArgs e)
		{
			// Allow page switch if user confirms
			btnApply.Enabled = true;
			_isPageChanged = true;
		}
	}
}
