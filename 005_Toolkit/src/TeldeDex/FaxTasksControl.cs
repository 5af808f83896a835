/*
 * Shows and edits how a fax device handles incoming faxes: print them, receive them to this PC, or
 * forward them to another number. The parameterized constructor loads localized text and the
 * forward-number length limit, then InitializeControls reads the current settings through the
 * FaxReceiveSettings module and enables only the options allowed for this connection and host.
 * Radio and check box handlers enable the Apply button. applyButton_Click turns the selection into
 * one FaxReceiveSettings object and writes it back. m_error carries the last device error between
 * these steps and is exposed through RetrieveError, while the two *_changed flags and
 * applyButton.Enabled together mark unsaved edits for SwitchToNextPage.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TMGDevelopment.Windows.Forms;

using Tools.Utilities;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// Hosts the fax receive-mode page; the ClientDevice and the settings module must both be
    /// supplied through the two-argument constructor before any settings method is used.
    /// </summary>
    public class FaxTasksControl : System.Windows.Forms.UserControl, IToolBarItems, IPrintablePage, IRefreshable, INeedsHelp, IPageSwitch, IDeviceError
    {
        #region Local Enumerations

        /// <summary>
        /// The three receive modes a user can pick; each value matches one radio button and selects
        /// which companion control HandleSelectedReceiveMode enables.
        /// </summary>
        private enum ReceiveMode
        {
            ReceiveToPC,
            Print,
            Forward
        }

        #endregion

        #region UI Controls



        private System.Windows.Forms.Label label_Header_FRM;
        private System.Windows.Forms.PrintDialog printDialog;
        // requried to use with Print HOST method, Automatically gets disposed by component system
        private TMGDevelopment.Windows.Forms.PrintForm printForm;
        private System.Windows.Forms.ImageList imageList;
        private Toolkit.FrameworkTools.RTLPanel panel_FaxReciveMode;
        private System.Windows.Forms.Label lblSelectOptions;
        private Toolkit.FrameworkTools.RTLPanel panel_Header_POH;
        private System.Windows.Forms.Label lblNote;
        private Toolkit.FrameworkTools.OOVButton applyButton;
        private System.Windows.Forms.RadioButton rbReceiveFaxes;
        private System.Windows.Forms.CheckBox chkReceiveFaxMessage;
        private System.Windows.Forms.RadioButton rbPrintFaxes;
        private System.Windows.Forms.CheckBox chkPrintMessage;
        private System.Windows.Forms.TextBox txtFaxForwardNumber;
        private System.Windows.Forms.Label lblFaxForwardNum;
        private System.Windows.Forms.RadioButton rbFaxForward;
        private Toolkit.FrameworkTools.RTLPanel groupBoxOptions;
        private Toolkit.FrameworkTools.RTLPanel pnlBottom;
        private Toolkit.FrameworkTools.RTLPanel mainPanel;
        private Toolkit.FrameworkTools.RTLPanel pnlApplyButton;
        #endregion

        #region Local Member Variables

        /// <summary>
        /// Supplies every displayed string and error message; taken from the device's
        /// ViewProcessor.
        /// </summary>
        private StringFactory m_resourceMgr;

        /// <summary>
        /// Device whose settings are read and written; its PortName is also part of the host ID
        /// that decides who owns receive-to-PC.
        /// </summary>
        private ClientDevice m_device;

        /// <summary>
        /// Reads and writes the device's FaxReceiveSettings; taken from the startup module table
        /// under the key "FaxReceiveSettings".
        /// </summary>
        private FaxReceiveSettingsModule m_receiveSettings;

        /// <summary>
        /// Last device error text, or null after a read or write that succeeded; applyButton_Click
        /// parses it with Int32.Parse, so it is expected to hold a numeric code.
        /// </summary>
        private string m_error = null;

        /// <summary>
        /// Set when the print-message box is toggled; with the flag below it tells
        /// applyButton_Click whether the two-checkbox reset check must run.
        /// </summary>
        private bool m_chkPrintMessage_changed = false;

        private bool m_chkReceiveFaxMessage_changed = false;

        #endregion

        #region Constructor, Deconstructor, Initalization

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the layout only; device-dependent setup happens in the two-argument constructor,
        /// which chains to this one.
        /// </summary>
        public FaxTasksControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // For Arabic or Hebrew UI cultures the panels are mirrored and each text control is
            // switched to right-to-left so the whole page reads from the right.
            if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
            {
                mainPanel.Mirrored = true;
                panel_FaxReciveMode.Mirrored = true;
                panel_Header_POH.Mirrored = true;
                pnlApplyButton.Mirrored = true;
                pnlBottom.Mirrored = true;
                label_Header_FRM.RightToLeft = RightToLeft.Yes;
                lblFaxForwardNum.RightToLeft = RightToLeft.Yes;
                lblNote.RightToLeft = RightToLeft.Yes;
                lblSelectOptions.RightToLeft = RightToLeft.Yes;
                groupBoxOptions.Mirrored = true;
                rbFaxForward.RightToLeft = RightToLeft.Yes;
                rbPrintFaxes.RightToLeft = RightToLeft.Yes;
                rbReceiveFaxes.RightToLeft = RightToLeft.Yes;
                chkPrintMessage.RightToLeft = RightToLeft.Yes;
                chkReceiveFaxMessage.RightToLeft = RightToLeft.Yes;
                txtFaxForwardNumber.RightToLeft = RightToLeft.Yes;
                applyButton.RightToLeft = RightToLeft.Yes;
            }
        }

        /*
         * startUpModules requires
         * "FaxReceiveSettings"
         */
        public FaxTasksControl(ClientDevice device, Hashtable startupModules)
            : this()
        {
            // Set the ClientDevice object first
            m_device = device;

            // The device is indexed by name and the result cast directly, so a device without a
            // "ViewProcessor" entry fails here.
            ViewProcessor vProcessor = (ViewProcessor)(device["ViewProcessor"]);
            m_resourceMgr = vProcessor.StringFactory;

            // Initial values for TextBoxes.
            string resultError = null;
            // The static tree supplies the device's limit for the forward number; if it cannot be
            // read, the text box keeps its designer MaxLength.
            Toolkit.EWS.Xml.Static.StaticTree tree = m_device.StaticTree(out resultError);
            if (resultError == null)
            {
                txtFaxForwardNumber.MaxLength = (int)tree.FaxSettings.FaxTasks.FaxForwarding.FaxForwardNumber.dataLength;
            }
            // Strings are written before InitializeControls so the controls already have their
            // text when their state is set.
            WriteStrings(m_resourceMgr);

            // Save reference to the modules; these must be accessible to the event handlers somehow
            m_receiveSettings = (FaxReceiveSettingsModule)startupModules["FaxReceiveSettings"];

            // Needs m_receiveSettings, so it must stay after the assignment above.
            InitializeControls();
        }

        /// <summary>
        /// Sets each control from the device's current settings. If the read fails, the controls
        /// keep whatever state they had and m_error keeps the error; the flags and Apply button are
        /// reset in either case.
        /// </summary>
        private void InitializeControls()
        {

            m_error = null;
            // Receive Modes:
            FaxReceiveSettings faxReceiveSettings = m_receiveSettings.GetFaxSettings(m_device, out m_error);
            if (m_error == null)
            {
                // A missing "enableNetworkReceiveToPC" entry counts as false, so a network
                // connection then blocks receive-to-PC.
                bool enableRNtoPC = m_device.Contains("enableNetworkReceiveToPC") ? (bool)m_device["enableNetworkReceiveToPC"] : false;
                string connection = (string)m_device["Connection"];
                if (!enableRNtoPC && connection.Equals("Network"))
                {
                    rbReceiveFaxes.Enabled = false;
                    chkReceiveFaxMessage.Enabled = false;
                    chkReceiveFaxMessage.Checked = false;
                }


                // Receive-to-PC is owned by a single host, identified as ComputerName + "_" +
                // PortName; for example computer PC1 on port USB001 gives "PC1_USB001".
                if (faxReceiveSettings.ReceiveToPC)
                {
                    string thisHost = AppUtilities.ComputerName  + "_" + m_device.PortName;
                    // Another host owns receive-to-PC: the mode is shown as selected but every
                    // option is locked so this PC cannot change it.
                    if (!thisHost.Equals(faxReceiveSettings.MasterHostID))
                    {
                        rbReceiveFaxes.Enabled = false;
                        rbReceiveFaxes.Checked = true;
                        chkReceiveFaxMessage.Enabled = false;
                        rbPrintFaxes.Enabled = false;
                        chkPrintMessage.Enabled = false;
                        rbFaxForward.Enabled = false;
                        lblFaxForwardNum.Enabled = false;
                        txtFaxForwardNumber.Enabled = false;
                    }
                    else
                    {
                        // This host is the owner, so the other modes stay selectable and only the
                        // upload-message box goes with the checked radio.
                        rbPrintFaxes.Enabled = true;
                        chkPrintMessage.Enabled = false;
                        rbFaxForward.Enabled = true;
                        lblFaxForwardNum.Enabled = false;
                        txtFaxForwardNumber.Enabled = false;
                        rbReceiveFaxes.Checked = true;
                        chkReceiveFaxMessage.Enabled = true;
                        chkReceiveFaxMessage.Checked = faxReceiveSettings.DisplayMsgWhenFaxUploaded;
                    }
                }
                else if (faxReceiveSettings.FaxForward)
                {
                    rbPrintFaxes.Enabled = true;
                    chkPrintMessage.Enabled = false;
                    // Receive-to-PC is allowed unless the connection is Network without
                    // enableNetworkReceiveToPC, the same rule as the block above.
                    rbReceiveFaxes.Enabled = enableRNtoPC || !connection.Equals("Network");
                    chkReceiveFaxMessage.Enabled = false;
                    rbFaxForward.Checked = true;
                    lblFaxForwardNum.Enabled = true;
                    txtFaxForwardNumber.Enabled = true;
                    txtFaxForwardNumber.Text = faxReceiveSettings.FaxForwardNumber;
                }
                else
                {
                    rbReceiveFaxes.Enabled = enableRNtoPC || !connection.Equals("Network");
                    chkReceiveFaxMessage.Enabled = false;
                    rbFaxForward.Enabled = true;
                    lblFaxForwardNum.Enabled = false;
                    txtFaxForwardNumber.Enabled = false;
                    rbPrintFaxes.Enabled = true;
                    rbPrintFaxes.Checked = true;
                    chkPrintMessage.Enabled = true;
                    chkPrintMessage.Checked = faxReceiveSettings.DisplayMsgWhenFaxPrinted;
                }

                // A Mixed connection on a port that does not start with "USB" locks all options,
                // overriding whatever the branches above enabled.
                bool isMixedNetwork = connection.Equals("Mixed") && !m_device.PortName.StartsWith("USB");
                if (isMixedNetwork)
                {
                    rbReceiveFaxes.Enabled = false;
                    rbReceiveFaxes.Checked = false;
                    chkReceiveFaxMessage.Enabled = false;

                    rbPrintFaxes.Enabled = false;
                    chkPrintMessage.Enabled = false;

                    rbFaxForward.Enabled = false;
                    lblFaxForwardNum.Enabled = false;
                    txtFaxForwardNumber.Enabled = false;
                }

                // Logged at debug level 3 to show every input that decided the enabled state.
                DebugOutput.WriteLine("FaxTasks - InitializeControls:", 3);
                DebugOutput.WriteLine("\t enableRNTPC={0}", 3, enableRNtoPC);
                DebugOutput.WriteLine("\t connection={0}", 3, connection);
                DebugOutput.WriteLine("\t isMixedNetwork={0}", 3, isMixedNetwork);
                DebugOutput.WriteLine("\t faxReceiveSettings.ReceiveToPC={0}", 3, faxReceiveSettings.ReceiveToPC);
                DebugOutput.WriteLine("\t faxReceiveSettings.MasterHostID={0}", 3, faxReceiveSettings.MasterHostID);
                DebugOutput.WriteLine("\t faxReceiveSettings.FaxForward={0}", 3, faxReceiveSettings.FaxForward);
                DebugOutput.WriteLine("\t AppUtilities.ComputerName={0}", 3, AppUtilities.ComputerName);
                DebugOutput.WriteLine("\t this.m_device.PortName={0}", 3, m_device.PortName);
                DebugOutput.WriteLine(string.Empty, 3);
            }

            // Setting Checked and Text above fires the CheckedChanged and TextChanged handlers,
            // which set these flags and enable Apply; resetting them last makes a freshly loaded
            // page count as unchanged.
            m_chkPrintMessage_changed = false;
            m_chkReceiveFaxMessage_changed = false;
            applyButton.Enabled = false;
        }
        #endregion

        #region Local Event Handlers

        /// <summary>
        /// Builds one FaxReceiveSettings from the checked radio and sends it through
        /// ChangeFaxSettings. On success it clears the unsaved-change state; on any error it shows
        /// and logs the parsed code and leaves Apply enabled.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            m_error = null;

            // take care of the edge case where the easiest way to acomplish would be to set these back to their defaults.
            FaxReceiveSettings frs;

            // Check the Display Message when Fax Printed / Received Checkboxes
            if (m_chkPrintMessage_changed
                || m_chkReceiveFaxMessage_changed)
            {
                // There might be a call for this after all.  It is very easy to have both Display Message Checkboxes 
                //	checked and for the no longer checked control to be left alone; this would make for a never ending
                //  dialogs either when faxes are printed or received.  If the user accidentally fiddles with two checkboxes and/or
                //	with two radio buttons, there should be a reset state to avoid corrupt settings datra.
                if (chkPrintMessage.Checked && chkReceiveFaxMessage.Checked)
                {
                    frs = new FaxReceiveSettings();
                    frs.ReceiveToPC = false;
                    frs.FaxForward = false;
                    frs.FaxForwardNumber = string.Empty;
                    frs.MasterHostID = string.Empty;
                    frs.DisplayMsgWhenFaxPrinted = false;
                    frs.DisplayMsgWhenFaxReceived = false;
                    frs.DisplayMsgWhenFaxUploaded = false;

                    DebugOutput.WriteLine("Double Notification check-box situation detected.  Calling ChangeFaxSettings() with default frs object.", 3);
                    m_receiveSettings.ChangeFaxSettings(m_device, frs, out m_error);
                }
            }

            // Receive Modes
            frs = new FaxReceiveSettings();
            // Receive-to-PC claims ownership for this host by storing its ComputerName_PortName as
            // MasterHostID, the same value InitializeControls compares against.
            if (rbReceiveFaxes.Checked)
            {
                frs.ReceiveToPC = true;
                frs.FaxForward = false;
                frs.FaxForwardNumber = string.Empty;
                frs.MasterHostID = AppUtilities.ComputerName + "_" + this.m_device.PortName;
                // The message flag is only set when the box is both enabled and checked, so a
                // checked but locked box is not sent.
                if (chkReceiveFaxMessage.Enabled && chkReceiveFaxMessage.Checked)
                {
                    frs.DisplayMsgWhenFaxUploaded = true;
                }
            }
            else if (rbFaxForward.Checked)
            {
                frs.ReceiveToPC = false;
                frs.FaxForward = true;
                // When the number box is disabled, FaxForward is sent without setting
                // FaxForwardNumber.
                if (txtFaxForwardNumber.Enabled)
                {
                    // An empty number or one with characters rejected by
                    // DoesStringHaveInvalidFaxNumChars stops the apply; returning here skips the
                    // write and leaves Apply enabled so the user can correct the text.
                    if (txtFaxForwardNumber.Text.Equals(string.Empty) || (AppUtilities.DoesStringHaveInvalidFaxNumChars(txtFaxForwardNumber.Text)))
                    {
                        OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"), m_resourceMgr.GetString("res_err_invFaxNum"), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                        txtFaxForwardNumber.Focus();
                        txtFaxForwardNumber.SelectAll();
                        return;
                    }
                    else
                    {
                        frs.FaxForwardNumber = txtFaxForwardNumber.Text;
                    }
                }
            }
            else
            {
                frs.ReceiveToPC = false;
                frs.FaxForward = false;
                frs.FaxForwardNumber = string.Empty;
                frs.DisplayMsgWhenFaxPrinted = (chkPrintMessage.Enabled && chkPrintMessage.Checked);
            }

            // A failure in the reset write above leaves m_error set, which skips the main write
            // and goes straight to error reporting.
            if (m_error == null)
            {
                m_receiveSettings.ChangeFaxSettings(m_device, frs, out m_error);

                // If we changed the receive mode ensure the peripheral display message is false also 
                if (m_error == null)
                {
                    // Clears message boxes that belong to a mode no longer selected. Doing so
                    // fires their CheckedChanged handlers, which is why the flags and Apply button
                    // are reset after this block.
                    if (!chkPrintMessage.Enabled)
                    {
                        chkPrintMessage.Checked = false;
                    }

                    if (!chkReceiveFaxMessage.Enabled)
                    {
                        chkReceiveFaxMessage.Checked = false;
                    }
                }
            }

            if (m_error == null)
            {
                m_chkPrintMessage_changed = false;
                m_chkReceiveFaxMessage_changed = false;
                applyButton.Enabled = false;
            }
            else
            {
                // m_error must be numeric text here, or Int32.Parse throws.
                ErrorManager.ShowAndLogError(Int32.Parse(m_error), this.m_device.Model);
            }
        }

        /// <summary>
        /// Any toggle, including one made in code, marks the page as changed.
        /// </summary>
        private void chkPrintMessage_CheckedChanged(object sender, System.EventArgs e)
        {
            m_chkPrintMessage_changed = true;
            applyButton.Enabled = true;
        }

        private void chkReceiveFaxMessage_CheckedChanged(object sender, System.EventArgs e)
        {
            m_chkReceiveFaxMessage_changed = true;
            applyButton.Enabled = true;
        }

        #endregion

        #region Public Interface Implementations

        #region IHelpButton Implementation

        /// <summary>
        /// Opens help only when the documentation list yields both a file name and a topic for
        /// "FaxTasks"; otherwise it does nothing.
        /// </summary>
        public virtual void DisplayHelp()
        {
            DocumentationList docList = new DocumentationList(m_device);

            string hlpFilename = docList.GetDocumentFileName();

            string hlpTopicLink = docList.GetTopicLink("FaxTasks");
            // Runs only when both values are present.
            if (hlpFilename != null && hlpTopicLink != null)
            {
                // This means that we are NOT using OOVReader: Online or PDF document.
                Help.ShowHelp(this, hlpFilename, HelpNavigator.TopicId, hlpTopicLink);
            }
        }

        #endregion IHelpButton Implementation

        #region IPrintablePage Implementation

        public virtual void PrintPage()
        {
            PrintFaxTasksControl();
        }

        #endregion IPrintablePage Implementation

        #region IPageSwitchImplementation

        /// <summary>
        /// Called before leaving the page. With Apply disabled there is nothing unsaved and the
        /// switch is allowed at once.
        /// </summary>
        public virtual bool SwitchToNextPage()
        {
            if (!applyButton.Enabled)
            {
                return true;
            }

            // Something has changed.  Prompt the user and ask if she/he wants to make these changes or not...

            if (OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"), m_resourceMgr.GetString("res_page_changes_not_saved"), OOVMessageBoxButtons.YesNo, OOVMessageBoxImageType.Warning) != DialogResult.No)
            {
                return true;
            }

            // The user said "No" to making the changes so return false...
            return false;
        }

        #endregion IPageSwitchImplementation

        #region IRefreshable Implementation

        /// <summary>
        /// Reloads the controls from the device, which discards any unsaved edits.
        /// </summary>
        public virtual void RefreshSettings()
        {
            InitializeControls();
        }
        #endregion IRefreshable Implementation

        #region IDeviceError Implementation

        /// <summary>
        /// Returns the error from the last load or apply, or null if that step succeeded.
        /// </summary>
        public virtual string RetrieveError()
        {
            return m_error;
        }
        #endregion IDeviceError Implementation

        #endregion Public Interface Implementations

        #region Local Methods

        /// <summary>
        /// Any text change enables Apply, including text set by InitializeControls; that one is
        /// cancelled by its reset at the end.
        /// </summary>
        private void txtFaxForwardNumber_TextChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;
        }

        /// <summary>
        /// Prints mainPanel, which InitializeComponent set as printForm's body, with a localized
        /// title header after the user confirms a printer.
        /// </summary>
        private void PrintFaxTasksControl()
        {
            printDialog.UseEXDialog = true;
            if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // StandardPrintController prints without a progress dialog.
                printForm.PrintController = new System.Drawing.Printing.StandardPrintController();   // silent print
                printForm.HeaderContainer = new PrintHeader(m_resourceMgr.GetString("res_pos_fax_tasks_title"));

                printForm.PrinterSettings = printDialog.PrinterSettings;
                printForm.Print();
            }
            else
            {
                // The user chose to cancel the print operation.
            }
        }

        /// <summary>
        /// Each mode enables only its own companion control (message box or number box), disables
        /// the others and marks the page as changed. It does not touch the radio buttons or the
        /// Checked state of the boxes.
        /// </summary>
        private void HandleSelectedReceiveMode(ReceiveMode mode)
        {
            switch (mode)
            {
                case ReceiveMode.ReceiveToPC:
                    chkPrintMessage.Enabled = false;
                    chkReceiveFaxMessage.Enabled = true;
                    txtFaxForwardNumber.Enabled = false;
                    lblFaxForwardNum.Enabled = false;
                    applyButton.Enabled = true;
                    break;
                case ReceiveMode.Print:
                    chkPrintMessage.Enabled = true;
                    chkReceiveFaxMessage.Enabled = false;
                    txtFaxForwardNumber.Enabled = false;
                    lblFaxForwardNum.Enabled = false;
                    applyButton.Enabled = true;
                    break;
                case ReceiveMode.Forward:
                    chkPrintMessage.Enabled = false;
                    chkReceiveFaxMessage.Enabled = false;
                    txtFaxForwardNumber.Enabled = true;
                    lblFaxForwardNum.Enabled = true;
                    applyButton.Enabled = true;
                    break;
                default:
                    break;
            }
        }
        #endregion Local Methods
        #region Automatically-generated Scaffolding Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList and printForm, so disposing it also releases those.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaxTasksControl));
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlBottom = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlApplyButton = new Toolkit.FrameworkTools.RTLPanel();
            this.applyButton = new Toolkit.FrameworkTools.OOVButton();
            this.panel_FaxReciveMode = new Toolkit.FrameworkTools.RTLPanel();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBoxOptions = new Toolkit.FrameworkTools.RTLPanel();
            this.txtFaxForwardNumber = new System.Windows.Forms.TextBox();
            this.lblFaxForwardNum = new System.Windows.Forms.Label();
            this.rbFaxForward = new System.Windows.Forms.RadioButton();
            this.rbReceiveFaxes = new System.Windows.Forms.RadioButton();
            this.chkReceiveFaxMessage = new System.Windows.Forms.CheckBox();
            this.rbPrintFaxes = new System.Windows.Forms.RadioButton();
            this.chkPrintMessage = new System.Windows.Forms.CheckBox();
            this.lblSelectOptions = new System.Windows.Forms.Label();
            this.panel_Header_POH = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Header_FRM = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlApplyButton.SuspendLayout();
            this.panel_FaxReciveMode.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.panel_Header_POH.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.pnlBottom);
            this.mainPanel.Controls.Add(this.panel_FaxReciveMode);
            this.mainPanel.Controls.Add(this.panel_Header_POH);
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
            // panel_FaxReciveMode
            // 
            this.panel_FaxReciveMode.Controls.Add(this.lblNote);
            this.panel_FaxReciveMode.Controls.Add(this.groupBoxOptions);
            this.panel_FaxReciveMode.Controls.Add(this.lblSelectOptions);
            resources.ApplyResources(this.panel_FaxReciveMode, "panel_FaxReciveMode");
            this.panel_FaxReciveMode.Name = "panel_FaxReciveMode";
            // 
            // lblNote
            // 
            this.lblNote.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            this.lblNote.Click += new System.EventHandler(this.lblNote_Click);
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.groupBoxOptions, "groupBoxOptions");
            this.groupBoxOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBoxOptions.Controls.Add(this.txtFaxForwardNumber);
            this.groupBoxOptions.Controls.Add(this.lblFaxForwardNum);
            this.groupBoxOptions.Controls.Add(this.rbFaxForward);
            this.groupBoxOptions.Controls.Add(this.rbReceiveFaxes);
            this.groupBoxOptions.Controls.Add(this.chkReceiveFaxMessage);
            this.groupBoxOptions.Controls.Add(this.rbPrintFaxes);
            this.groupBoxOptions.Controls.Add(this.chkPrintMessage);
            this.groupBoxOptions.Name = "groupBoxOptions";
            // 
            // txtFaxForwardNumber
            // 
            this.txtFaxForwardNumber.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.txtFaxForwardNumber, "txtFaxForwardNumber");
            this.txtFaxForwardNumber.Name = "txtFaxForwardNumber";
            this.txtFaxForwardNumber.TextChanged += new System.EventHandler(this.txtFaxForwardNumber_TextChanged);
            // 
            // lblFaxForwardNum
            // 
            this.lblFaxForwardNum.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblFaxForwardNum, "lblFaxForwardNum");
            this.lblFaxForwardNum.Name = "lblFaxForwardNum";
            // 
            // rbFaxForward
            // 
            this.rbFaxForward.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbFaxForward, "rbFaxForward");
            this.rbFaxForward.Name = "rbFaxForward";
            this.rbFaxForward.CheckedChanged += new System.EventHandler(this.rbFaxForward_CheckedChanged);
            // 
            // rbReceiveFaxes
            // 
            this.rbReceiveFaxes.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbReceiveFaxes, "rbReceiveFaxes");
            this.rbReceiveFaxes.Name = "rbReceiveFaxes";
            this.rbReceiveFaxes.CheckedChanged += new System.EventHandler(this.rbReceiveFaxes_CheckedChanged);
            // 
            // chkReceiveFaxMessage
            // 
            this.chkReceiveFaxMessage.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.chkReceiveFaxMessage, "chkReceiveFaxMessage");
            this.chkReceiveFaxMessage.Name = "chkReceiveFaxMessage";
            this.chkReceiveFaxMessage.CheckedChanged += new System.EventHandler(this.chkReceiveFaxMessage_CheckedChanged);
            // 
            // rbPrintFaxes
            // 
            this.rbPrintFaxes.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbPrintFaxes, "rbPrintFaxes");
            this.rbPrintFaxes.Checked = true;
            this.rbPrintFaxes.Name = "rbPrintFaxes";
            this.rbPrintFaxes.TabStop = true;
            this.rbPrintFaxes.CheckedChanged += new System.EventHandler(this.rbPrintFaxes_CheckedChanged);
            // 
            // chkPrintMessage
            // 
            this.chkPrintMessage.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.chkPrintMessage, "chkPrintMessage");
            this.chkPrintMessage.Name = "chkPrintMessage";
            this.chkPrintMessage.CheckedChanged += new System.EventHandler(this.chkPrintMessage_CheckedChanged);
            // 
            // lblSelectOptions
            // 
            this.lblSelectOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblSelectOptions, "lblSelectOptions");
            this.lblSelectOptions.Name = "lblSelectOptions";
            // 
            // panel_Header_POH
            // 
            this.panel_Header_POH.Controls.Add(this.label_Header_FRM);
            resources.ApplyResources(this.panel_Header_POH, "panel_Header_POH");
            this.panel_Header_POH.Name = "panel_Header_POH";
            // 
            // label_Header_FRM
            // 
            this.label_Header_FRM.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.label_Header_FRM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.label_Header_FRM, "label_Header_FRM");
            this.label_Header_FRM.ForeColor = System.Drawing.Color.White;
            this.label_Header_FRM.Name = "label_Header_FRM";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            // 
            // printDialog
            // 
            // 
            // printForm
            // 
            this.printDialog.Document = this.printForm;
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // FaxTasksControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "FaxTasksControl";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlApplyButton.ResumeLayout(false);
            this.panel_FaxReciveMode.ResumeLayout(false);
            this.panel_FaxReciveMode.PerformLayout();
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.panel_Header_POH.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Automatically-generated Scaffolding Methods
        private void lblNote_Click(object sender, EventArgs e)
        {

        }
        #region String Substition

        /// <summary>
        /// Sets visible text and screen-reader names from resources; the forward-number box shares
        /// its accessible name with the forward radio button.
        /// </summary>
        private void WriteStrings(StringFactory resourceMgr)
        {
            this.label_Header_FRM.Text = resourceMgr.GetString("res_Fax_rec_mode");
            this.label_Header_FRM.AccessibleName = resourceMgr.GetString("res_Fax_rec_mode");

            this.lblSelectOptions.Text = resourceMgr.GetString("res_Fax_rec_mode_descr");
            this.lblSelectOptions.AccessibleName = resourceMgr.GetString("res_Fax_rec_mode_descr");
            this.groupBoxOptions.AccessibleName = resourceMgr.GetString("res_Fax_rec_mode_descr");
            this.txtFaxForwardNumber.AccessibleName = resourceMgr.GetString("res_508_Fax_forward");

            this.rbPrintFaxes.Text = resourceMgr.GetString("res_Fax_Print");
            this.rbPrintFaxes.AccessibleName = resourceMgr.GetString("res_508_Fax_Print");

            this.chkPrintMessage.Text = resourceMgr.GetString("res_check_fax_prn_msg");
            this.chkPrintMessage.AccessibleName = resourceMgr.GetString("res_check_fax_prn_msg_508");

            this.rbReceiveFaxes.Text = resourceMgr.GetString("res_Receive_to_PC");
            this.rbReceiveFaxes.AccessibleName = resourceMgr.GetString("res_Receive_to_PC_508");

            this.chkReceiveFaxMessage.Text = resourceMgr.GetString("res_check_fax_rec_msg");
            this.chkReceiveFaxMessage.AccessibleName = resourceMgr.GetString("res_check_fax_rec_msg_508");

            this.rbFaxForward.Text = resourceMgr.GetString("res_Fax_forward");
            this.rbFaxForward.AccessibleName = resourceMgr.GetString("res_508_Fax_forward");

            this.lblFaxForwardNum.Text = resourceMgr.GetString("res_Fax_Forward_Number");
            this.lblFaxForwardNum.AccessibleName = resourceMgr.GetString("res_508_Fax_Forward_Number");

            this.lblNote.Text = resourceMgr.GetString("res_Fax_Receive_note1");
            this.lblNote.AccessibleName = resourceMgr.GetString("res_Fax_Receive_note1");

            this.applyButton.Text = resourceMgr.GetString("res_Button_Apply");
            this.applyButton.AccessibleName = resourceMgr.GetString("res_Apply_508");

            return;

        }
        #endregion String Substition

        /// <summary>
        /// Also runs when the button is unchecked, since it does not read Checked. Focus is moved
        /// only after the number box has been enabled, because a disabled control cannot take
        /// focus.
        /// </summary>
        private void rbFaxForward_CheckedChanged(object sender, System.EventArgs e)
        {
            HandleSelectedReceiveMode(ReceiveMode.Forward);
            txtFaxForwardNumber.Focus();
        }

        /// <summary>
        /// Like the other two radio handlers, runs on both check and uncheck, so when a radio is
        /// switched both the old and new buttons' handlers run.
        /// </summary>
        private void rbPrintFaxes_CheckedChanged(object sender, System.EventArgs e)
        {
            HandleSelectedReceiveMode(ReceiveMode.Print);
        }

        private void rbReceiveFaxes_CheckedChanged(object sender, System.EventArgs e)
        {
            HandleSelectedReceiveMode(ReceiveMode.ReceiveToPC);
        }

    }
}
