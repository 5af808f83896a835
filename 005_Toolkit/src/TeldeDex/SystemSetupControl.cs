/*
 * Shows a device's system-setup settings in a Windows Forms page and writes the user's edits back
 * to the device. The device-taking constructor builds the controls, mirrors the layout for Arabic
 * or Hebrew, writes the label strings, and then loads values through ProcessUIElements. Loading
 * reads a static capability tree, which gives value ranges and choice lists, and a dynamic
 * SystemSetup object, which gives the current values. It fills one row per setting the device
 * reports and removes the rows it does not report. Any edit enables Apply. Apply validates the
 * typed numbers against the tree's ranges, copies every field into the same SystemSetup object and
 * sends it to the device. The shared _error field carries the last device error code to
 * RefreshSettings, RetrieveError and the Apply handler.
 */
using System;
using System.Windows.Forms;
using Toolkit.EWS;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Tools.Utilities;
using TMGDevelopment.Windows.Forms;
using Tools.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.Resources;
using System.Threading;
using Toolkit.FrameworkTools.FrameworkUIUtilities;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// The page plugs into the host through these interfaces. Throughout the class, an enabled
    /// Apply button marks unsaved edits, and SwitchToNextPage checks it before leaving the page.
    /// </summary>
    public class SystemSetupControl :
        UserControl,
        Toolkit.AppTools.IToolBarItems,
        Toolkit.AppTools.IPageSwitch,
        Toolkit.AppTools.IDeviceError,
        Toolkit.AppTools.INeedsHelp,
        Toolkit.AppTools.IRefreshable,
        Toolkit.AppTools.IPrintablePage
    {
        private Toolkit.FrameworkTools.RTLPanel panel_Header;
        /// <summary>
        /// Set only by the device-taking constructor. Every load, write, help lookup and error
        /// report goes through this device.
        /// </summary>
        ClientDevice _theDevice;
        /// <summary>
        /// Holds the error code reported by the last device read or write, or null when that call
        /// succeeded. Callers parse it with int.Parse before showing it, so it is expected to hold
        /// a number.
        /// </summary>
        string _error;
        /// <summary>
        /// The same object is read to fill the controls and then changed field by field on Apply
        /// before it is sent back. Its *Specified flags decide which rows exist at all.
        /// </summary>
        SystemSetup _sysSetup;
        /// <summary>
        /// Returned by ProcessComboBoxList when the jam recovery list is filled. Apply looks up the
        /// selected combo item in this table to get the value to store.
        /// </summary>
        System.Collections.Hashtable _JamRecoveryMapper;
        /// <summary>
        /// Same lookup table as the jam recovery one, built for the location combo box.
        /// </summary>
        System.Collections.Hashtable _LocationMapper;
        /// <summary>
        /// True while the cartridge-out override is On. The change handler uses it to show the
        /// warning only when the setting moves from Off to On.
        /// </summary>
        bool _CartridgeOutOverridePreviouslySelected;
        /// <summary>
        /// Fills the combo boxes and builds the lookup tables. It is created from the device's
        /// ResourceMapper on each successful load.
        /// </summary>
        ComboBoxEnumEntryMapper _mapper;
        /// <summary>
        /// Gives the dataRangeBegin and dataRangeEnd limits that are shown next to the numeric
        /// boxes and checked on Apply. It also gives the supported choice lists and the fax and
        /// scan capability flags.
        /// </summary>
        StaticTree _staticTree;
        /// <summary>
        /// Taken from the device's ViewProcessor. Every visible text and accessible name on the
        /// page comes from this string source.
        /// </summary>
        StringFactory _resourceMgr;
        /// <summary>
        /// Lets the user pick a printer before PrintSystemSetupControl prints the page.
        /// </summary>
        PrintDialog printDialog;
        private Toolkit.FrameworkTools.RTLPanel mainPanel;
        private Toolkit.FrameworkTools.RTLPanel pnlBottom;
        private Toolkit.FrameworkTools.RTLPanel pnlApplyButton;
        private Toolkit.FrameworkTools.OOVButton btnApply;
        private Toolkit.FrameworkTools.RTLPanel pnlSystemSetup_Header;
        private System.Windows.Forms.Label lblNote;
        private Toolkit.FrameworkTools.RTLPanel pnlSettings;
        private System.Windows.Forms.Label lblHeaderSystemSettings;
        private System.Windows.Forms.ComboBox cboFFPO;
        private System.Windows.Forms.Label lblFFPO;
        private Toolkit.FrameworkTools.RTLPanel pnlConnectionTimeout;
        private System.Windows.Forms.Label lblConnectionTimeout;
        private System.Windows.Forms.TextBox tboConnectionTimeout;
        private System.Windows.Forms.Label lblConnectionTimeoutRange;
        private Toolkit.FrameworkTools.RTLPanel pnlAutoContinue;
        private System.Windows.Forms.ComboBox cboAutoContinue;
        private System.Windows.Forms.Label lblAutoContinue;
        private Toolkit.FrameworkTools.RTLPanel pnlJamRecovery;
        private System.Windows.Forms.ComboBox cboJamRecovery;
        private System.Windows.Forms.Label lblJamRecovery;
        private Toolkit.FrameworkTools.RTLPanel pnlFFPO;
        /// <summary>
        /// Prints mainPanel as the body of the printout, below a header that is added at print
        /// time.
        /// </summary>
        private TMGDevelopment.Windows.Forms.PrintForm printForm;
        private Toolkit.FrameworkTools.RTLPanel pnlSleepTimeout;
        private System.Windows.Forms.Label lblSleepTimeout;
        private System.Windows.Forms.TextBox tboSleepTimeout;
        private System.Windows.Forms.Label lblSleepTimeoutRange;
        private Toolkit.FrameworkTools.RTLPanel pnlLocation;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblLocation;
        private Toolkit.FrameworkTools.RTLPanel pnlAutoResolutionReduction;
        private System.Windows.Forms.ComboBox cboAutoResolutionReduction;
        private System.Windows.Forms.Label lblAutoResolutionReduction;
        private Toolkit.FrameworkTools.RTLPanel pnlCartridgeLowThreshold;
        private System.Windows.Forms.TextBox tboCartridgeLow;
        private System.Windows.Forms.Label lblCartridgeLowThreshold;
        private System.Windows.Forms.Label lblCartridgeLowPercentage;
        private Toolkit.FrameworkTools.RTLPanel pnlCartridgeOutOverride;
        private System.Windows.Forms.ComboBox cboCartridgeOutOverride;
        private System.Windows.Forms.Label lblCartridgeOutOverride;
        private System.ComponentModel.IContainer components;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SystemSetupControl()
        {
            // This constructor only builds the controls. With no device, nothing is loaded, and
            // _resourceMgr stays unset.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="device">This context's device</param>
        public SystemSetupControl(Toolkit.DeviceEnumeration.ClientDevice device)
            : this()
        {
            // The device is kept for the whole life of the control.
            this._theDevice = device;
            // The device is indexed by the "ViewProcessor" key, and the result is cast to get the
            // shared string source.
            ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
            this._resourceMgr = vp.StringFactory;
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // When the UI language is Arabic or Hebrew, every panel is mirrored and every label,
            // combo box, text box and the button is set to right-to-left. Any new control added to
            // the page needs the same treatment here.
            if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
            {
                // Mirroring the panels reverses where their child controls sit, so each row reads
                // from the right.
                this.mainPanel.Mirrored = true;
                this.panel_Header.Mirrored = true;
                this.pnlApplyButton.Mirrored = true;
                this.pnlAutoContinue.Mirrored = true;
                this.pnlAutoResolutionReduction.Mirrored = true;
                this.pnlBottom.Mirrored = true;
                this.pnlCartridgeLowThreshold.Mirrored = true;
                this.pnlCartridgeOutOverride.Mirrored = true;
                this.pnlConnectionTimeout.Mirrored = true;
                this.pnlFFPO.Mirrored = true;
                this.pnlJamRecovery.Mirrored = true;
                this.pnlLocation.Mirrored = true;
                this.pnlSettings.Mirrored = true;
                this.pnlSleepTimeout.Mirrored = true;
                this.pnlSystemSetup_Header.Mirrored = true;

                // The labels switch to right-to-left reading order so their text aligns correctly.
                this.lblAutoContinue.RightToLeft = RightToLeft.Yes;
                this.lblAutoResolutionReduction.RightToLeft = RightToLeft.Yes;
                this.lblCartridgeLowPercentage.RightToLeft = RightToLeft.Yes;
                this.lblCartridgeLowThreshold.RightToLeft = RightToLeft.Yes;
                this.lblCartridgeOutOverride.RightToLeft = RightToLeft.Yes;
                this.lblConnectionTimeout.RightToLeft = RightToLeft.Yes;
                this.lblConnectionTimeoutRange.RightToLeft = RightToLeft.Yes;
                this.lblFFPO.RightToLeft = RightToLeft.Yes;
                this.lblHeaderSystemSettings.RightToLeft = RightToLeft.Yes;
                this.lblJamRecovery.RightToLeft = RightToLeft.Yes;
                this.lblLocation.RightToLeft = RightToLeft.Yes;
                this.lblNote.RightToLeft = RightToLeft.Yes;
                this.lblSleepTimeout.RightToLeft = RightToLeft.Yes;
                this.lblSleepTimeoutRange.RightToLeft = RightToLeft.Yes;

                // The combo boxes and text boxes below get the same right-to-left setting as the
                // labels.
                this.cboAutoContinue.RightToLeft = RightToLeft.Yes;
                this.cboAutoResolutionReduction.RightToLeft = RightToLeft.Yes;
                this.cboCartridgeOutOverride.RightToLeft = RightToLeft.Yes;
                this.cboFFPO.RightToLeft = RightToLeft.Yes;
                this.cboJamRecovery.RightToLeft = RightToLeft.Yes;
                this.cboLocation.RightToLeft = RightToLeft.Yes;

                this.tboCartridgeLow.RightToLeft = RightToLeft.Yes;
                this.tboConnectionTimeout.RightToLeft = RightToLeft.Yes;
                this.tboSleepTimeout.RightToLeft = RightToLeft.Yes;

                this.btnApply.RightToLeft = RightToLeft.Yes;
            }
            // This must run after _resourceMgr is assigned, because WriteStrings also reads that
            // field directly for the colon suffix.
            this.WriteStrings(this._resourceMgr);
            // Cleared before the first load, which then sets it from the device's current override
            // value.
            this._CartridgeOutOverridePreviouslySelected = false;
            // Passing false marks a first load, so each removed row also reduces the settings
            // panel height.
            ProcessUIElements(false);
        }

        /// <summary>
        /// Fills the page from the device. For each SystemSetup field, the row is filled when its
        /// Specified flag is set and removed from pnlSettings otherwise. With refresh false, each
        /// removed row shrinks pnlSettings by 35. For example, three unreported settings reduce it
        /// by 105. With refresh true, the height is left alone, so a reload does not shrink the
        /// panel again for rows removed at the first load.
        /// </summary>
        private void ProcessUIElements(bool refresh)
        {
            // Cleared first, so _error afterwards reflects only this load.
            _error = null;
            // Fetch the static XML tree object from the printer.
            _staticTree = _theDevice.StaticTree(out _error);
            // When the tree cannot be fetched, nothing below runs. The controls keep their
            // previous contents, and _error holds whatever StaticTree reported.
            if (_staticTree != null)
            {
                // Fetch the XML representation of this context's control.
                _sysSetup = (SystemSetup)AppUtilities.GetDynamicObject(_theDevice, "SystemSetup", out _error);

                // Rows are filled only when the dynamic object was fetched without error.
                if (_error == null)
                {
                    // A fresh mapper is built on every load, and the lookup tables below are
                    // rebuilt from it.
                    _mapper = new ComboBoxEnumEntryMapper(_theDevice.ResourceMapper);

                    // Note text
                    string temp;
                    // The note text follows capability. Fax support takes precedence over scan
                    // support, and a device with neither gets the print-only note. Each flag
                    // counts only when its Specified companion is also true.
                    if (_staticTree.FaxFunctionalitySpecified && _staticTree.FaxFunctionality)
                    {
                        temp = this.lblNote.Text = this._resourceMgr.GetString("res_sys_setup_note_all");
                    }
                    else if (_staticTree.ScanFunctionalitySpecified && _staticTree.ScanFunctionality)
                    {
                        temp = this.lblNote.Text = this._resourceMgr.GetString("res_sys_setup_note_nofax");
                    }
                    else
                    {
                        temp = this.lblNote.Text = this._resourceMgr.GetString("res_sys_setup_note_justprint");
                    }
                    // The accessible name repeats the note text, so screen readers announce the
                    // same wording.
                    this.lblNote.AccessibleName = temp;

                    // Jam Recovery
                    if (this._sysSetup.JamRecoverySpecified)
                    {
                        sbyte m;
                        m = this._sysSetup.JamRecovery;
                        // The list is filled from the device's supported jam recovery values, with
                        // the current value m selected. The returned table is kept for Apply.
                        this._JamRecoveryMapper = this._mapper.ProcessComboBoxList(this.cboJamRecovery, m, this._staticTree.JamRecoverySupport, true);
                        this.cboJamRecovery.AccessibleName = this._resourceMgr.GetString("res_Jam_Recovery");

                    } else
                    {
                        // An unreported setting loses its whole row, including the label and the
                        // combo box.
                        pnlSettings.Controls.Remove(pnlJamRecovery);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }

                    // AutoContinue
                    if (this._sysSetup.AutoContinueSpecified)
                    {
                        bool m;
                        // The device stores the flag as a number. Only 1 shows as On, and any
                        // other value shows as Off.
                        m = (this._sysSetup.AutoContinue == 1);
                        // Apply reads SelectedIndex 1 as On, so the "OffOn" list this fills must
                        // put On second.
                        this._mapper.ProcessComboBoxBoolean(this.cboAutoContinue, m, "OffOn");
                        this.cboAutoContinue.AccessibleName = this._resourceMgr.GetString("res_Auto_Continue");
                    } else
                    {
                        pnlSettings.Controls.Remove(pnlAutoContinue);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }


                    // SleepTimeout
                    if (this._sysSetup.SleepTimeoutSpecified)
                    {
                        decimal m, n;
                        short o;

                        // The range comes from the static tree, not the device's current value.
                        // For a range of 5 to 120, the label reads the minutes string followed by
                        // " (5 - 120)".
                        m = this._staticTree.SystemSettings.SystemSetup.SleepTimeout.dataRangeBegin;
                        n = this._staticTree.SystemSettings.SystemSetup.SleepTimeout.dataRangeEnd;
                        this.lblSleepTimeoutRange.Text = this._resourceMgr.GetString("res_minutes") + " (" + m + " - " + n + ")";
                        o = this._sysSetup.SleepTimeout;
                        // Setting Text raises TextChanged, which enables Apply. The Apply button
                        // is disabled again at the end of the load.
                        this.tboSleepTimeout.Text = o.ToString();
                        this.tboSleepTimeout.AccessibleName = this._resourceMgr.GetString("res_sleep_timeout");
                    } else
                    {
                        pnlSettings.Controls.Remove(pnlSleepTimeout);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }

                    // ConnectionTimeout
                    if (this._sysSetup.ConnectionTimeoutSpecified)
                    {
                        // The connection timeout row works like the sleep timeout row, but its
                        // range label uses the seconds string.
                        decimal m, n;
                        short o;
                        m = this._staticTree.SystemSettings.SystemSetup.ConnectionTimeout.dataRangeBegin;
                        n = this._staticTree.SystemSettings.SystemSetup.ConnectionTimeout.dataRangeEnd;
                        this.lblConnectionTimeoutRange.Text = this._resourceMgr.GetString("res_seconds") + " (" + m + " - " + n + ")";
                        o = this._sysSetup.ConnectionTimeout;
                        this.tboConnectionTimeout.Text = o.ToString();
                        this.tboConnectionTimeout.AccessibleName = this._resourceMgr.GetString("res_conn_timeout");
                    } else
                    {
                        pnlSettings.Controls.Remove(pnlConnectionTimeout);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }

                    // FastFirstPageOut
                    if (this._sysSetup.FastFirstPageOutSpecified)
                    {
                        bool m;
                        m = (this._sysSetup.FastFirstPageOut == 1);
                        this._mapper.ProcessComboBoxBoolean(this.cboFFPO, m, "OffOn");
                        this.cboFFPO.AccessibleName = this._resourceMgr.GetString("res_Fast_First_Page");
                    } else
                    {
                        pnlSettings.Controls.Remove(pnlFFPO);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }

                    // CartridgeOutOverride
                    if (this._sysSetup.CartridgeOutOverrideSpecified)
                    {
                        bool m;
                        m = (this._sysSetup.CartridgeOutOverride == 1);
                        if (!refresh)
                        {
                            // The initial override state is recorded only on first load, and
                            // before the combo box is filled. If filling the box raises the change
                            // handler with On selected, the handler then sees the override as
                            // already on and shows no warning.
                            this._CartridgeOutOverridePreviouslySelected = m;
                        }
                        this._mapper.ProcessComboBoxBoolean(this.cboCartridgeOutOverride, m, "OffOn");
                        this.cboCartridgeOutOverride.AccessibleName = this._resourceMgr.GetString("res_Cartridge_Out_Override");
                    } else
                    {
                        pnlSettings.Controls.Remove(pnlCartridgeOutOverride);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }
                    // CartridgeLowThreshold
                    if (this._sysSetup.CartridgeLowThresholdSpecified)
                    {
                        decimal m, n;
                        sbyte o;
                        m = this._staticTree.SystemSettings.SystemSetup.CartridgeLowThreshold.dataRangeBegin;
                        n = this._staticTree.SystemSettings.SystemSetup.CartridgeLowThreshold.dataRangeEnd;
                        // The percentage range label is built without a resource string. For a
                        // range of 0 to 100, it reads "% (0 - 100)".
                        this.lblCartridgeLowPercentage.Text = "% (" + m + " - " + n + ")";
                        // The threshold is an sbyte, so it can only hold values from -128 to 127.
                        // Apply parses it back with the same type.
                        o = this._sysSetup.CartridgeLowThreshold;
                        this.tboCartridgeLow.Text = o.ToString();
                        this.tboCartridgeLow.AccessibleName = this._resourceMgr.GetString("res_Cart_Low_Threshold");
                    } else
                    {
                        pnlSettings.Controls.Remove(pnlCartridgeLowThreshold);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }
                    // Auto-Resolution Reduction
                    if (this._sysSetup.AutoResolutionReductionSpecified)
                    {
                        bool m;
                        m = (this._sysSetup.AutoResolutionReduction == 1);
                        this._mapper.ProcessComboBoxBoolean(this.cboAutoResolutionReduction, m, "OffOn");
                        this.cboAutoResolutionReduction.AccessibleName = this._resourceMgr.GetString("res_auto_resolution_reduction");
                    }
                    else
                    {
                        pnlSettings.Controls.Remove(pnlAutoResolutionReduction);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }

                    // Location
                    if (this._sysSetup.LocationSpecified)
                    {
                        short m;
                        m = this._sysSetup.Location;
                        // The location choices come from the device's DeviceLocationSupport list.
                        // The returned table maps each combo item back to its value for Apply.
                        this._LocationMapper = this._mapper.ProcessComboBoxList(this.cboLocation, m, this._staticTree.DeviceLocationSupport, true);
                        this.cboLocation.AccessibleName = this._resourceMgr.GetString("res_location");

                    } else
                    {
                        pnlSettings.Controls.Remove(pnlLocation);
                        if (!refresh)
                        {
                            this.pnlSettings.Height -= 35;
                        }
                    }

                    // Filling the boxes above raises their change handlers, and those enable
                    // Apply. Disabling it last leaves a freshly loaded page with no pending
                    // changes.
                    this.btnApply.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Name: WriteStrings
        /// Parameters: StringFactory instance
        /// Does: Establishes English and Accessible strings for appropriate UI elements.
        /// </summary>
        private void WriteStrings(StringFactory resourceMgr)
        {
            // Note text
            string temp = this.lblNote.Text = resourceMgr.GetString("res_sys_setup_note_justprint");
            // The print-only note is the default text. ProcessUIElements replaces it once the
            // device's capabilities are known.
            this.lblNote.AccessibleName = temp;

            // The header uses one string for both the visible text and the accessible name.
            this.lblHeaderSystemSettings.Text = resourceMgr.GetString("res_system_settings");
            this.lblHeaderSystemSettings.AccessibleName = resourceMgr.GetString("res_system_settings");

            // The visible label adds the colon resource, but the accessible name leaves it out, so
            // screen readers do not read the punctuation.
            this.lblJamRecovery.Text = resourceMgr.GetString("res_Jam_Recovery") + this._resourceMgr.GetString("res_colon");
            this.lblJamRecovery.AccessibleName = resourceMgr.GetString("res_Jam_Recovery");

            this.lblAutoContinue.Text = resourceMgr.GetString("res_Auto_Continue") + this._resourceMgr.GetString("res_colon");
            this.lblAutoContinue.AccessibleName = resourceMgr.GetString("res_Auto_Continue");

            // The sleep timeout label takes its colon from a combined resource instead of
            // appending the colon string.
            this.lblSleepTimeout.Text = resourceMgr.GetString("res_sleep_timeout_colon");
            this.lblSleepTimeout.AccessibleName = resourceMgr.GetString("res_sleep_timeout");

            // The connection timeout label uses the same string for its text and its accessible
            // name, with no colon appended.
            this.lblConnectionTimeout.Text = resourceMgr.GetString("res_conn_timeout");
            this.lblConnectionTimeout.AccessibleName = resourceMgr.GetString("res_conn_timeout");

            this.lblFFPO.Text = resourceMgr.GetString("res_Fast_First_Page") + this._resourceMgr.GetString("res_colon");
            this.lblFFPO.AccessibleName = resourceMgr.GetString("res_Fast_First_Page");

            this.lblCartridgeOutOverride.Text = resourceMgr.GetString("res_Cartridge_Out_Override") + this._resourceMgr.GetString("res_colon");
            this.lblCartridgeOutOverride.AccessibleName = resourceMgr.GetString("res_Cartridge_Out_Override");

            this.lblCartridgeLowThreshold.Text = resourceMgr.GetString("res_Cart_Low_Threshold") + this._resourceMgr.GetString("res_colon");
            this.lblCartridgeLowThreshold.AccessibleName = resourceMgr.GetString("res_Cart_Low_Threshold");

            this.lblAutoResolutionReduction.Text = resourceMgr.GetString("res_auto_resolution_reduction") + this._resourceMgr.GetString("res_colon");
            this.lblAutoResolutionReduction.AccessibleName = resourceMgr.GetString("res_auto_resolution_reduction");

            this.lblLocation.Text = resourceMgr.GetString("res_location") + this._resourceMgr.GetString("res_colon");
            this.lblLocation.AccessibleName = resourceMgr.GetString("res_location");

            // The Apply button text and accessible name come from the same resource.
            this.btnApply.Text = resourceMgr.GetString("res_Button_Apply");
            this.btnApply.AccessibleName = resourceMgr.GetString("res_Button_Apply");

        }
        #endregion Constructor

        #region Dispose
        /// <summary>
        /// The components container holds printForm, which was created with it. Disposing the
        /// container releases that component along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// This function is called to build out the control and its sub-controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSetupControl));
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlSettings = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlLocation = new Toolkit.FrameworkTools.RTLPanel();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.pnlAutoResolutionReduction = new Toolkit.FrameworkTools.RTLPanel();
            this.cboAutoResolutionReduction = new System.Windows.Forms.ComboBox();
            this.lblAutoResolutionReduction = new System.Windows.Forms.Label();
            this.pnlCartridgeLowThreshold = new Toolkit.FrameworkTools.RTLPanel();
            this.tboCartridgeLow = new System.Windows.Forms.TextBox();
            this.lblCartridgeLowThreshold = new System.Windows.Forms.Label();
            this.lblCartridgeLowPercentage = new System.Windows.Forms.Label();
            this.pnlCartridgeOutOverride = new Toolkit.FrameworkTools.RTLPanel();
            this.cboCartridgeOutOverride = new System.Windows.Forms.ComboBox();
            this.lblCartridgeOutOverride = new System.Windows.Forms.Label();
            this.pnlSleepTimeout = new Toolkit.FrameworkTools.RTLPanel();
            this.lblSleepTimeout = new System.Windows.Forms.Label();
            this.tboSleepTimeout = new System.Windows.Forms.TextBox();
            this.lblSleepTimeoutRange = new System.Windows.Forms.Label();
            this.pnlConnectionTimeout = new Toolkit.FrameworkTools.RTLPanel();
            this.lblConnectionTimeout = new System.Windows.Forms.Label();
            this.tboConnectionTimeout = new System.Windows.Forms.TextBox();
            this.lblConnectionTimeoutRange = new System.Windows.Forms.Label();
            this.pnlAutoContinue = new Toolkit.FrameworkTools.RTLPanel();
            this.cboAutoContinue = new System.Windows.Forms.ComboBox();
            this.lblAutoContinue = new System.Windows.Forms.Label();
            this.pnlJamRecovery = new Toolkit.FrameworkTools.RTLPanel();
            this.cboJamRecovery = new System.Windows.Forms.ComboBox();
            this.lblJamRecovery = new System.Windows.Forms.Label();
            this.lblHeaderSystemSettings = new System.Windows.Forms.Label();
            this.pnlSystemSetup_Header = new Toolkit.FrameworkTools.RTLPanel();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlBottom = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlApplyButton = new Toolkit.FrameworkTools.RTLPanel();
            this.btnApply = new Toolkit.FrameworkTools.OOVButton();
            this.panel_Header = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlFFPO = new Toolkit.FrameworkTools.RTLPanel();
            this.cboFFPO = new System.Windows.Forms.ComboBox();
            this.lblFFPO = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlLocation.SuspendLayout();
            this.pnlAutoResolutionReduction.SuspendLayout();
            this.pnlCartridgeLowThreshold.SuspendLayout();
            this.pnlCartridgeOutOverride.SuspendLayout();
            this.pnlSleepTimeout.SuspendLayout();
            this.pnlConnectionTimeout.SuspendLayout();
            this.pnlAutoContinue.SuspendLayout();
            this.pnlJamRecovery.SuspendLayout();
            this.pnlSystemSetup_Header.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlApplyButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.pnlSettings);
            this.mainPanel.Controls.Add(this.pnlSystemSetup_Header);
            this.mainPanel.Controls.Add(this.pnlBottom);
            this.mainPanel.Controls.Add(this.panel_Header);
            this.mainPanel.Name = "mainPanel";
            // 
            // pnlSettings
            // 
            this.pnlSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.pnlSettings.BackColor = System.Drawing.Color.White;
            this.pnlSettings.Controls.Add(this.pnlLocation);
            this.pnlSettings.Controls.Add(this.pnlAutoResolutionReduction);
            this.pnlSettings.Controls.Add(this.pnlCartridgeLowThreshold);
            this.pnlSettings.Controls.Add(this.pnlCartridgeOutOverride);
            this.pnlSettings.Controls.Add(this.pnlFFPO);
            this.pnlSettings.Controls.Add(this.pnlSleepTimeout);
            this.pnlSettings.Controls.Add(this.pnlConnectionTimeout);
            this.pnlSettings.Controls.Add(this.pnlAutoContinue);
            this.pnlSettings.Controls.Add(this.pnlJamRecovery);
            this.pnlSettings.Controls.Add(this.lblHeaderSystemSettings);
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.Name = "pnlSettings";
            // 
            // pnlLocation
            // 
            this.pnlLocation.Controls.Add(this.cboLocation);
            this.pnlLocation.Controls.Add(this.lblLocation);
            resources.ApplyResources(this.pnlLocation, "pnlLocation");
            this.pnlLocation.Name = "pnlLocation";
            // 
            // cboLocation
            // 
            this.cboLocation.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboLocation, "cboLocation");
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.SelectedIndexChanged += new System.EventHandler(this.cboLocation_SelectedIndexChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // pnlAutoResolutionReduction
            // 
            this.pnlAutoResolutionReduction.Controls.Add(this.cboAutoResolutionReduction);
            this.pnlAutoResolutionReduction.Controls.Add(this.lblAutoResolutionReduction);
            resources.ApplyResources(this.pnlAutoResolutionReduction, "pnlAutoResolutionReduction");
            this.pnlAutoResolutionReduction.Name = "pnlAutoResolutionReduction";
            // 
            // cboAutoResolutionReduction
            // 
            this.cboAutoResolutionReduction.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cboAutoResolutionReduction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboAutoResolutionReduction, "cboAutoResolutionReduction");
            this.cboAutoResolutionReduction.Name = "cboAutoResolutionReduction";
            this.cboAutoResolutionReduction.SelectedIndexChanged += new System.EventHandler(this.cboAutoResolutionReduction_SelectedIndexChanged);
            // 
            // lblAutoResolutionReduction
            // 
            this.lblAutoResolutionReduction.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblAutoResolutionReduction, "lblAutoResolutionReduction");
            this.lblAutoResolutionReduction.Name = "lblAutoResolutionReduction";
            // 
            // pnlCartridgeLowThreshold
            // 
            this.pnlCartridgeLowThreshold.Controls.Add(this.tboCartridgeLow);
            this.pnlCartridgeLowThreshold.Controls.Add(this.lblCartridgeLowThreshold);
            this.pnlCartridgeLowThreshold.Controls.Add(this.lblCartridgeLowPercentage);
            resources.ApplyResources(this.pnlCartridgeLowThreshold, "pnlCartridgeLowThreshold");
            this.pnlCartridgeLowThreshold.Name = "pnlCartridgeLowThreshold";
            // 
            // tboCartridgeLow
            // 
            this.tboCartridgeLow.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.tboCartridgeLow, "tboCartridgeLow");
            this.tboCartridgeLow.Name = "tboCartridgeLow";
            this.tboCartridgeLow.TextChanged += new System.EventHandler(this.tboCartridgeLow_TextChanged);
            // 
            // lblCartridgeLowThreshold
            // 
            this.lblCartridgeLowThreshold.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCartridgeLowThreshold, "lblCartridgeLowThreshold");
            this.lblCartridgeLowThreshold.Name = "lblCartridgeLowThreshold";
            // 
            // lblCartridgeLowPercentage
            // 
            this.lblCartridgeLowPercentage.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCartridgeLowPercentage, "lblCartridgeLowPercentage");
            this.lblCartridgeLowPercentage.Name = "lblCartridgeLowPercentage";
            // 
            // pnlCartridgeOutOverride
            // 
            this.pnlCartridgeOutOverride.Controls.Add(this.cboCartridgeOutOverride);
            this.pnlCartridgeOutOverride.Controls.Add(this.lblCartridgeOutOverride);
            resources.ApplyResources(this.pnlCartridgeOutOverride, "pnlCartridgeOutOverride");
            this.pnlCartridgeOutOverride.Name = "pnlCartridgeOutOverride";
            // 
            // cboCartridgeOutOverride
            // 
            this.cboCartridgeOutOverride.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cboCartridgeOutOverride.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboCartridgeOutOverride, "cboCartridgeOutOverride");
            this.cboCartridgeOutOverride.Name = "cboCartridgeOutOverride";
            this.cboCartridgeOutOverride.SelectedIndexChanged += new System.EventHandler(this.cboCartridgeOutOverride_SelectedIndexChanged);
            // 
            // lblCartridgeOutOverride
            // 
            this.lblCartridgeOutOverride.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCartridgeOutOverride, "lblCartridgeOutOverride");
            this.lblCartridgeOutOverride.Name = "lblCartridgeOutOverride";
            // 
            // pnlSleepTimeout
            // 
            this.pnlSleepTimeout.Controls.Add(this.lblSleepTimeout);
            this.pnlSleepTimeout.Controls.Add(this.tboSleepTimeout);
            this.pnlSleepTimeout.Controls.Add(this.lblSleepTimeoutRange);
            resources.ApplyResources(this.pnlSleepTimeout, "pnlSleepTimeout");
            this.pnlSleepTimeout.Name = "pnlSleepTimeout";
            // 
            // lblSleepTimeout
            // 
            this.lblSleepTimeout.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblSleepTimeout, "lblSleepTimeout");
            this.lblSleepTimeout.Name = "lblSleepTimeout";
            // 
            // tboSleepTimeout
            // 
            this.tboSleepTimeout.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.tboSleepTimeout, "tboSleepTimeout");
            this.tboSleepTimeout.Name = "tboSleepTimeout";
            this.tboSleepTimeout.TextChanged += new System.EventHandler(this.tboSleepTimeout_TextChanged);
            // 
            // lblSleepTimeoutRange
            // 
            this.lblSleepTimeoutRange.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblSleepTimeoutRange, "lblSleepTimeoutRange");
            this.lblSleepTimeoutRange.Name = "lblSleepTimeoutRange";
            // 
            // pnlConnectionTimeout
            // 
            this.pnlConnectionTimeout.Controls.Add(this.lblConnectionTimeout);
            this.pnlConnectionTimeout.Controls.Add(this.tboConnectionTimeout);
            this.pnlConnectionTimeout.Controls.Add(this.lblConnectionTimeoutRange);
            resources.ApplyResources(this.pnlConnectionTimeout, "pnlConnectionTimeout");
            this.pnlConnectionTimeout.Name = "pnlConnectionTimeout";
            // 
            // lblConnectionTimeout
            // 
            this.lblConnectionTimeout.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblConnectionTimeout, "lblConnectionTimeout");
            this.lblConnectionTimeout.Name = "lblConnectionTimeout";
            // 
            // tboConnectionTimeout
            // 
            this.tboConnectionTimeout.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.tboConnectionTimeout, "tboConnectionTimeout");
            this.tboConnectionTimeout.Name = "tboConnectionTimeout";
            this.tboConnectionTimeout.TextChanged += new System.EventHandler(this.tboConnectionTimeout_TextChanged);
            // 
            // lblConnectionTimeoutRange
            // 
            this.lblConnectionTimeoutRange.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblConnectionTimeoutRange, "lblConnectionTimeoutRange");
            this.lblConnectionTimeoutRange.Name = "lblConnectionTimeoutRange";
            // 
            // pnlAutoContinue
            // 
            this.pnlAutoContinue.Controls.Add(this.cboAutoContinue);
            this.pnlAutoContinue.Controls.Add(this.lblAutoContinue);
            resources.ApplyResources(this.pnlAutoContinue, "pnlAutoContinue");
            this.pnlAutoContinue.Name = "pnlAutoContinue";
            // 
            // cboAutoContinue
            // 
            this.cboAutoContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cboAutoContinue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboAutoContinue, "cboAutoContinue");
            this.cboAutoContinue.Name = "cboAutoContinue";
            this.cboAutoContinue.SelectedIndexChanged += new System.EventHandler(this.cboAutoContinue_SelectedIndexChanged);
            // 
            // lblAutoContinue
            // 
            this.lblAutoContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblAutoContinue, "lblAutoContinue");
            this.lblAutoContinue.Name = "lblAutoContinue";
            // 
            // pnlJamRecovery
            // 
            this.pnlJamRecovery.Controls.Add(this.cboJamRecovery);
            this.pnlJamRecovery.Controls.Add(this.lblJamRecovery);
            resources.ApplyResources(this.pnlJamRecovery, "pnlJamRecovery");
            this.pnlJamRecovery.Name = "pnlJamRecovery";
            // 
            // cboJamRecovery
            // 
            this.cboJamRecovery.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cboJamRecovery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboJamRecovery, "cboJamRecovery");
            this.cboJamRecovery.Name = "cboJamRecovery";
            this.cboJamRecovery.SelectedIndexChanged += new System.EventHandler(this.cboJamRecovery_SelectedIndexChanged);
            // 
            // lblJamRecovery
            // 
            this.lblJamRecovery.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblJamRecovery, "lblJamRecovery");
            this.lblJamRecovery.Name = "lblJamRecovery";
            // 
            // lblHeaderSystemSettings
            // 
            this.lblHeaderSystemSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.lblHeaderSystemSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblHeaderSystemSettings, "lblHeaderSystemSettings");
            this.lblHeaderSystemSettings.ForeColor = System.Drawing.Color.White;
            this.lblHeaderSystemSettings.Name = "lblHeaderSystemSettings";
            // 
            // pnlSystemSetup_Header
            // 
            this.pnlSystemSetup_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.pnlSystemSetup_Header.Controls.Add(this.lblNote);
            resources.ApplyResources(this.pnlSystemSetup_Header, "pnlSystemSetup_Header");
            this.pnlSystemSetup_Header.Name = "pnlSystemSetup_Header";
            // 
            // lblNote
            // 
            this.lblNote.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.pnlApplyButton);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlApplyButton
            // 
            this.pnlApplyButton.Controls.Add(this.btnApply);
            resources.ApplyResources(this.pnlApplyButton, "pnlApplyButton");
            this.pnlApplyButton.Name = "pnlApplyButton";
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
            this.btnApply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // panel_Header
            // 
            this.panel_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.panel_Header, "panel_Header");
            this.panel_Header.Name = "panel_Header";
            // 
            // pnlFFPO
            // 
            this.pnlFFPO.Controls.Add(this.cboFFPO);
            this.pnlFFPO.Controls.Add(this.lblFFPO);
            resources.ApplyResources(this.pnlFFPO, "pnlFFPO");
            this.pnlFFPO.Name = "pnlFFPO";
            // 
            // cboFFPO
            // 
            this.cboFFPO.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cboFFPO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboFFPO, "cboFFPO");
            this.cboFFPO.Name = "cboFFPO";
            this.cboFFPO.SelectedIndexChanged += new System.EventHandler(this.cboFFPO_SelectedIndexChanged);
            // 
            // lblFFPO
            // 
            this.lblFFPO.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblFFPO, "lblFFPO");
            this.lblFFPO.Name = "lblFFPO";
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            //SystemSetupControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "SystemSetupControl";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlLocation.ResumeLayout(false);
            this.pnlAutoResolutionReduction.ResumeLayout(false);
            this.pnlCartridgeLowThreshold.ResumeLayout(false);
            this.pnlCartridgeLowThreshold.PerformLayout();
            this.pnlCartridgeOutOverride.ResumeLayout(false);
            this.pnlSleepTimeout.ResumeLayout(false);
            this.pnlSleepTimeout.PerformLayout();
            this.pnlConnectionTimeout.ResumeLayout(false);
            this.pnlConnectionTimeout.PerformLayout();
            this.pnlAutoContinue.ResumeLayout(false);
            this.pnlJamRecovery.ResumeLayout(false);
            this.pnlSystemSetup_Header.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlApplyButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region User Action Functions
        private void cboPersonality_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Like the other edit handlers, this only enables Apply. An enabled Apply is what
        /// SwitchToNextPage treats as unsaved changes.
        /// </summary>
        private void cboJamRecovery_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }
  
        private void cboAutoContinue_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// TextChanged fires on every keystroke and also when code sets Text, so loading values
        /// runs this too.
        /// </summary>
        private void tboSleepTimeout_TextChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        private void tboConnectionTimeout_TextChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        private void cboFFPO_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Event Handler for CartridgeOutOverride combo box changes.
        /// </summary>
        private void cboCartridgeOutOverride_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is On, matching the "OffOn" order used when the list was filled.
            bool selected = (this.cboCartridgeOutOverride.SelectedIndex == 1);
            bool displayMessageBox = false;
            // only display message box if "On" is selected for the
            // first time on this page.
            if (selected && (!this._CartridgeOutOverridePreviouslySelected))
            {
                displayMessageBox = true;
            }

            if (displayMessageBox)
            {
                // The warning is a custom message box with a custom OK text, a separate accessible
                // wording, and a Cancel button.
                OOVMessageBox oovMessageBox = new OOVMessageBox();
                oovMessageBox.Text = this._resourceMgr.GetString("res_Overide_Warning");
                oovMessageBox.AccessibleName = oovMessageBox.Text;
                oovMessageBox.lblMessage.Text = this._resourceMgr.GetString("res_Overide_Warning_Note1") + "\n\n" +
                    this._resourceMgr.GetString("res_Overide_Warning_Note2");
                oovMessageBox.lblMessage.AccessibleName = oovMessageBox.lblMessage.Text;
                oovMessageBox._msgButtons = OOVMessageBoxButtons.CustomCancel;
                oovMessageBox._selectedImg = OOVMessageBoxImageType.Warning;
                oovMessageBox._customOkMsg = this._resourceMgr.GetString("res_Use_Override");
                oovMessageBox._customOkMsgAccessible = this._resourceMgr.GetString("res_Use_Override_508");
                CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
                // The dialog gets the same right-to-left treatment as the page for Arabic and
                // Hebrew.
                if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
                {
                    oovMessageBox.Mirrored = true;
                    oovMessageBox.lblMessage.RightToLeft = RightToLeft.Yes;
                }
                // The dialog is modal, so the user must accept or cancel before the handler
                // continues.
                DialogResult result = oovMessageBox.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    // Cancel puts the combo box back to Off. Setting SelectedIndex runs this
                    // handler again with Off selected, so no second dialog appears.
                    this.cboCartridgeOutOverride.SelectedIndex = 0;
                }
                // After the dialog closes, focus moves to the connection timeout box with its text
                // selected.
                tboConnectionTimeout.Focus();
                tboConnectionTimeout.SelectAll();
            }
            // The flag comes from the final selection, so a choice reverted by Cancel counts as
            // Off.
            this._CartridgeOutOverridePreviouslySelected = (this.cboCartridgeOutOverride.SelectedIndex == 1);
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Enables Apply on any change to the threshold text. The value is checked only when Apply
        /// is clicked.
        /// </summary>
        private void tboCartridgeLow_TextChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        private void cboAutoResolutionReduction_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Enables Apply when the location choice changes. Apply maps the selected item back to its
        /// value through the location table.
        /// </summary>
        private void cboLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Validates the connection timeout, then the sleep timeout, then the cartridge threshold.
        /// Each failure shows an error, focuses the bad box, and returns before anything is sent to
        /// the device. Values that passed earlier checks, and the override choice, may already be
        /// stored in _sysSetup by then.
        /// </summary>
        private void button_Apply_Click(object sender, EventArgs e)
        {
            // Nothing was loaded, so there is nothing to write back.
            if (this._sysSetup == null)
            {
                return;
            }

            #region ConnectionTimeout check
            try
            {
                if (this._sysSetup.ConnectionTimeoutSpecified)
                {
                    // short.Parse throws on non-numeric text such as "abc" and on values outside
                    // -32768 to 32767, such as "40000". Both cases land in the catch block below.
                    short tempShort = short.Parse(this.tboConnectionTimeout.Text);
                    decimal rangeBegin = this._staticTree.SystemSettings.SystemSetup.ConnectionTimeout.dataRangeBegin;
                    decimal rangeEnd = this._staticTree.SystemSettings.SystemSetup.ConnectionTimeout.dataRangeEnd;
                    // The bounds are inclusive. For a range of 10 to 300, typing 5 or 301 is
                    // rejected, and 10 is accepted.
                    if ((tempShort < rangeBegin) ||
                        (tempShort > rangeEnd))
                    {
                        String strMsg = this._resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                        OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"), strMsg,
                            OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                        this.tboConnectionTimeout.Focus();
                        this.tboConnectionTimeout.SelectAll();
                        return;
                    }
                    this._sysSetup.ConnectionTimeout = tempShort;
                }

            }
            catch (Exception ex)
            {
                // Parse failures are logged at level 1, then reported to the user with the same
                // invalid-entry message used for range failures.
                DebugOutput.WriteLine("PaperHandlingControl.button1_Click(), invalid characters: {0}", 1, ex.Message);
                String strMsg = this._resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"), strMsg,
                    OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                // The box is focused only when its row exists.
                if (this._sysSetup.ConnectionTimeoutSpecified)
                {
                    this.tboConnectionTimeout.Focus();
                    this.tboConnectionTimeout.SelectAll();
                }
                return;
            }
            #endregion ConnectionTimeout check

            #region SleepTimeout check
            try
            {
                if (this._sysSetup.SleepTimeoutSpecified)
                {
                    // The sleep timeout is checked the same way as the connection timeout, against
                    // its own range from the static tree.
                    short tempShort = short.Parse(this.tboSleepTimeout.Text);
                    decimal rangeBegin = this._staticTree.SystemSettings.SystemSetup.SleepTimeout.dataRangeBegin;
                    decimal rangeEnd = this._staticTree.SystemSettings.SystemSetup.SleepTimeout.dataRangeEnd;
                    if ((tempShort < rangeBegin) ||
                        (tempShort > rangeEnd))
                    {
                        String strMsg = this._resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                        OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"), strMsg,
                            OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                        this.tboSleepTimeout.Focus();
                        this.tboSleepTimeout.SelectAll();
                        return;
                    }
                    this._sysSetup.SleepTimeout = tempShort;
                }

            }
            catch (Exception ex)
            {
                DebugOutput.WriteLine("PaperHandlingControl.button1_Click(), invalid characters: {0}", 1, ex.Message);
                String strMsg = this._resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"), strMsg,
                    OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                if (this._sysSetup.SleepTimeoutSpecified)
                {
                    this.tboSleepTimeout.Focus();
                    this.tboSleepTimeout.SelectAll();
                }
                return;
            }
            #endregion SleepTimeout check


            // SelectedIndex 1 stores 1. Any other index stores 0, including -1 when nothing is
            // selected.
            if (this._sysSetup.CartridgeOutOverrideSpecified)
            {
                // set CartridgeOutOverride
                int selected = this.cboCartridgeOutOverride.SelectedIndex;
                bool selectedType = (selected == 1);
                this._sysSetup.CartridgeOutOverride = (sbyte)(selectedType ? 1 : 0);
            }
            if (this._sysSetup.CartridgeLowThresholdSpecified)
            {
                #region check CartridgeLowThreshold value
                try
                {
                    // sbyte.Parse rejects anything outside -128 to 127, so "200" goes to the catch
                    // block even before the range check.
                    sbyte tempSbyte = sbyte.Parse(this.tboCartridgeLow.Text);
                    decimal rangeBegin = this._staticTree.SystemSettings.SystemSetup.CartridgeLowThreshold.dataRangeBegin;
                    decimal rangeEnd = this._staticTree.SystemSettings.SystemSetup.CartridgeLowThreshold.dataRangeEnd;
                    if ((tempSbyte < rangeBegin) ||
                        (tempSbyte > rangeEnd))
                    {
                        String strMsg = this._resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                        OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"), strMsg,
                            OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                        this.tboCartridgeLow.Focus();
                        this.tboCartridgeLow.SelectAll();
                        return;
                    }
                    this._sysSetup.CartridgeLowThreshold = tempSbyte;
                }
                catch (Exception ex)
                {
                    DebugOutput.WriteLine("PaperHandlingControl.button1_Click(), invalid characters: {0}", 1, ex.Message);
                    String strMsg = this._resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                    OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"), strMsg,
                        OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                    this.tboCartridgeLow.Focus();
                    this.tboCartridgeLow.SelectAll();
                    return;
                }
                #endregion check CartridgeLowThreshold value
            }

            
            // Cleared so that the write below alone decides success.
            this._error = null;
                
            // JamRecovery
            if (this._sysSetup.JamRecoverySpecified)
            {
                // A selected item missing from the table leaves the stored value unchanged, and no
                // selection at all stores 0.
                object selectedObj = this.cboJamRecovery.SelectedItem;
                if (selectedObj != null)
                {
                    if (this._JamRecoveryMapper.Contains(selectedObj))
                    {
                        // The unboxing cast succeeds only if the table holds sbyte values.
                        this._sysSetup.JamRecovery = (sbyte)this._JamRecoveryMapper[selectedObj];
                    }
                } else
                {
                    this._sysSetup.JamRecovery = 0;
                }
            }

            // AutoContinue
            if (this._sysSetup.AutoContinueSpecified)
            {
                // Auto continue follows the same rule as the other On/Off boxes: index 1 stores 1,
                // and anything else stores 0.
                int selected = this.cboAutoContinue.SelectedIndex;
                bool selectedType = (selected == 1);
                this._sysSetup.AutoContinue = (sbyte)(selectedType ? 1 : 0);
            }

            // ConnectionTimeout
            if (this._sysSetup.ConnectionTimeoutSpecified)
            {
                // The text parses here because it already passed the check above, so this stores
                // the same value again.
                this._sysSetup.ConnectionTimeout = short.Parse(this.tboConnectionTimeout.Text);
            }

            // FastFirstPageOut
            if (this._sysSetup.FastFirstPageOutSpecified)
            {
                // Fast first page follows the same rule: index 1 stores 1, and anything else
                // stores 0.
                int selected = this.cboFFPO.SelectedIndex;
                bool selectedType = (selected == 1);
                this._sysSetup.FastFirstPageOut = (sbyte)(selectedType ? 1 : 0);
            }

            // CartridgeLowThreshold
            if (this._sysSetup.CartridgeLowThresholdSpecified)
            {
                // The threshold text also passed its check above, so this parse cannot fail here.
                this._sysSetup.CartridgeLowThreshold = sbyte.Parse(this.tboCartridgeLow.Text);
            }

            // Auto-Resolution Reduction
            if (this._sysSetup.AutoResolutionReductionSpecified)
            {
                // Auto-resolution reduction follows the same rule: index 1 stores 1, and anything
                // else stores 0.
                int selected = this.cboAutoResolutionReduction.SelectedIndex;
                bool selectedType = (selected == 1);
                this._sysSetup.AutoResolutionReduction = (sbyte)(selectedType ? 1 : 0);
            }

            // Location
            if (this._sysSetup.LocationSpecified)
            {
                // Location uses the same table lookup and null handling as jam recovery.
                object selectedObj = this.cboLocation.SelectedItem;
                if (selectedObj != null)
                {
                    if (this._LocationMapper.Contains(selectedObj))
                    {
                        this._sysSetup.Location = (sbyte)this._LocationMapper[selectedObj];
                    }
                } else
                {
                    this._sysSetup.Location = 0;
                }
            }

            // Write the values to the printer.
            AppUtilities.SetDynamicXMLElements(_theDevice, this._sysSetup, true, out this._error);

            // A successful write disables Apply, which clears the unsaved-changes state. On
            // failure Apply stays enabled, and the numeric error code is shown and logged for this
            // device model.
            if (this._error == null)
            {
                this.btnApply.Enabled = false;
            } else
            {
                ErrorManager.ShowAndLogError(int.Parse(this._error), this._theDevice.Model);
            }
        }

        /// <summary>
        /// This function controls the printing of the system setup page.  
        /// It brings up the standard Windows print dialog first for the user to
        /// make any print spooler decisions, the calls the print dialog's standard PrintPage handler.
        /// </summary>
        private void PrintSystemSetupControl()
        {
            // Requests the extended style of the standard Windows print dialog.
            this.printDialog.UseEXDialog = true;
            if (this.printDialog.ShowDialog() == DialogResult.OK)
            {
                // StandardPrintController prints without showing a progress dialog.
                this.printForm.PrintController = new StandardPrintController();

                // Create a print header control for this page
                this.printForm.HeaderContainer = new PrintHeader(this._resourceMgr.GetString("res_System_Setup"));

                // Add the print settings selected by the user in the standard Windows print dialog.
                this.printForm.PrinterSettings = this.printDialog.PrinterSettings;

                // Print out this page
                try
                {
                    // Print failures are only logged at level 3, and the user gets no message.
                    this.printForm.Print();
                }
                catch (Exception ex)
                {
                    DebugOutput.WriteLine("SystemSetupControl.PrintSystemSetupControl(): {0}", 3, ex.Message);
                }
            }
        }


        #endregion

        #region Public Interfaces
        /// <summary>
        /// This function reloads this page's settings from the device.
        /// </summary>
        public void RefreshSettings()
        {
            // Passing true reloads without shrinking the settings panel again for rows removed at
            // the first load.
            ProcessUIElements(true);
            // On success, Apply is disabled, so any edits made before the refresh are discarded. A
            // load error is shown through its numeric code.
            if (_error == null)
            {
                this.btnApply.Enabled = false;
            } else
            {
                ErrorManager.ShowAndLogError(int.Parse(_error), this._theDevice.Model);
            }
         }

        public void DisplayHelp()
        {
            // Looks up the device's help file and the topic for the "SystemSetup" key. Help opens
            // only if both are found, and otherwise nothing happens.
            DocumentationList documentList = new DocumentationList(_theDevice);
            String helpFile = documentList.GetDocumentFileName();
            String topic = documentList.GetTopicLink("SystemSetup");
            if (helpFile != null && topic != null)
            {
                Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, topic);
            }
        }

        /// <summary>
        /// IPrintablePage Interface function
        /// </summary>
        public void PrintPage()
        {
            // Printing goes through PrintSystemSetupControl, which shows the print dialog first.
            PrintSystemSetupControl();
        }

        public bool SwitchToNextPage()
        {
            // Unsaved edits trigger a Yes/No prompt. No keeps the user on the page. Yes allows the
            // switch without writing the edits to the device.
            if (this.btnApply.Enabled)
            {
                DialogResult result = OOVMessageBox.Show(this._resourceMgr.GetString("res_HP_ToolboxMX"), this._resourceMgr.GetString("res_page_changes_not_saved"),
                 OOVMessageBoxButtons.YesNo, OOVMessageBoxImageType.Warning);
                if (result == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// IDeviceError interface function.  
        /// </summary>
        public string RetrieveError()
        {
            // Returns the code from the last device read or write, or null if that call succeeded.
            return _error;
        }
        #endregion Public Interfaces
    }
}
