/*
 * Shows a device's description, asset number, company name and contact person in editable text
 * boxes and writes edits back to the device. The device constructor takes the string factory from
 * the device, mirrors the layout for Arabic or Hebrew UI cultures, then loads the fields through
 * InitializeControls, URL-decoding each value. Any text change enables the Apply button, which
 * doubles as the unsaved-changes flag: Apply URL-encodes and sends the values and clears the flag
 * on success, and page switching asks for confirmation while it is set. The _error string carries
 * the outcome of the latest load or save, null meaning success; RetrieveError returns it, and it
 * is parsed as an integer code when an error is shown.
 */
using System;
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.FrameworkUI;
using TMGDevelopment.Windows.Forms;
using System.Drawing.Printing;
using Tools.Utilities;
using Toolkit.FrameworkTools;
using Toolkit.ErrorHandling;
using Toolkit.EWS.Xml.Static;
using System.Threading;
using System.Globalization;
using System.Web;

namespace Toolkit.TeldeDex
{
    public class DeviceInformationControl : System.Windows.Forms.UserControl, IToolBarItems, IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
    {
        private ClientDevice _theDevice = null;
        /// <summary>
        /// Last error from a device read or write, null on success; set as an out argument by
        /// InitializeControls and btnApply_Click and read by RefreshSettings and RetrieveError.
        /// </summary>
        private string _error = null;
        /// <summary>
        /// Object loaded from the device; btnApply_Click writes the edited text into it and sends
        /// it back.
        /// </summary>
        private DeviceInformation _deviceInformation = null;
        private StringFactory _resourceMgr = null;

        private RTLPanel Panel_Page_Name;
        private System.Windows.Forms.TextBox textBox_ContactPerson;
        private System.Windows.Forms.TextBox textBox_CompanyName;
        private System.Windows.Forms.TextBox textBox_AssetNumber;
        private System.Windows.Forms.TextBox textBox_DeviceDesc;
        private System.Windows.Forms.Label label_ContactPerson;
        private System.Windows.Forms.Label label_CompanyName;
        private System.Windows.Forms.Label label_AssetNumber;
        private System.Windows.Forms.Label label_DeviceDesc;
        private System.Windows.Forms.PrintDialog printDialog;
        private PrintForm printForm;
        private RTLPanel mainPanel;
        private RTLPanel panelBottom;
        private RTLPanel panelApply;
        private OOVButton btnApply;
        /// <summary>
        /// Owns printForm, so disposing this container in Dispose also releases the print document.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the layout; without the device constructor, _theDevice and _resourceMgr stay
        /// null and no text is loaded.
        /// </summary>
        public DeviceInformationControl()
        {
            InitializeComponent();            
        }

        public DeviceInformationControl(ClientDevice device)
            : this()
        {
            _theDevice = device;
            // The device is indexed by name to reach its view processor, whose StringFactory
            // supplies every label, button and message string used here.
            ViewProcessor devViewProcessor = (ViewProcessor)device["ViewProcessor"];
            _resourceMgr = devViewProcessor.StringFactory;
            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
            // For Arabic or Hebrew UI cultures the panels are mirrored and every label, text box
            // and the button read right to left.
            if (ci.TwoLetterISOLanguageName.Equals("ar") ||
                ci.TwoLetterISOLanguageName.Equals("he"))
            {
                this.mainPanel.Mirrored = true;
                this.panelApply.Mirrored = true;
                this.panelBottom.Mirrored = true;
                this.Panel_Page_Name.Mirrored = true;
                this.label_AssetNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label_CompanyName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label_ContactPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.label_DeviceDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.textBox_AssetNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.textBox_CompanyName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.textBox_ContactPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.textBox_DeviceDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.btnApply.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            // Runs after the culture handling, so the loaded text lands in controls that already
            // have their final direction.
            InitializeControls();
        }
        private void InitializeControls()
        {
            _error = null;
            // If no static tree comes back, nothing is loaded and _error keeps whatever StaticTree
            // set.
            StaticTree statTree = _theDevice.StaticTree(out _error);
            if (statTree != null)
            {
                // The fields are filled only when this fetch leaves _error null; otherwise the
                // controls keep their previous contents.
                _deviceInformation = (DeviceInformation)AppUtilities.GetDynamicObject(_theDevice, "DeviceInformation", out _error);
                if (_error == null)
                {
                    textBox_DeviceDesc.Text = HttpUtility.UrlDecode(_deviceInformation.DeviceDescription);
                    label_DeviceDesc.Text = _resourceMgr.GetString("res_Device_Description") + _resourceMgr.GetString("res_colon");
                    label_DeviceDesc.AccessibleName = _resourceMgr.GetString("res_Device_Description");
                    textBox_AssetNumber.Text = URLDecoder.Decode(_deviceInformation.AssetNumber);
                    textBox_AssetNumber.AccessibleName = _resourceMgr.GetString("res_Asset_Number");
                    label_AssetNumber.Text = _resourceMgr.GetString("res_Asset_Number") + _resourceMgr.GetString("res_colon");
                    label_AssetNumber.AccessibleName = _resourceMgr.GetString("res_Asset_Number");
                    label_CompanyName.Text = _resourceMgr.GetString("res_Company_Name") + _resourceMgr.GetString("res_colon");
                    label_CompanyName.AccessibleName = _resourceMgr.GetString("res_Company_Name");
                    textBox_CompanyName.Text = URLDecoder.Decode(_deviceInformation.CompanyName);
                    textBox_CompanyName.AccessibleName = _resourceMgr.GetString("res_Company_Name");
                    label_ContactPerson.Text = _resourceMgr.GetString("res_Contact_Person") + _resourceMgr.GetString("res_colon");
                    label_ContactPerson.AccessibleName = _resourceMgr.GetString("res_Contact_Person");
                    textBox_ContactPerson.Text = URLDecoder.Decode(_deviceInformation.ContactPerson);
                    btnApply.Text = _resourceMgr.GetString("res_Apply");
                    btnApply.AccessibleName = _resourceMgr.GetString("res_Apply");
                    // Assigning Text above fires the TextChanged handlers, which enable Apply;
                    // disabling it last makes a fresh load count as having no unsaved changes.
                    btnApply.Enabled = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout comes from the resource file; printDialog prints printForm, and printForm prints
        /// mainPanel as its body.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInformationControl));
            this.mainPanel = new RTLPanel();
            this.panelBottom = new RTLPanel();
            this.panelApply = new RTLPanel();
            this.btnApply = new OOVButton();
            this.textBox_ContactPerson = new System.Windows.Forms.TextBox();
            this.textBox_CompanyName = new System.Windows.Forms.TextBox();
            this.textBox_AssetNumber = new System.Windows.Forms.TextBox();
            this.textBox_DeviceDesc = new System.Windows.Forms.TextBox();
            this.label_ContactPerson = new System.Windows.Forms.Label();
            this.label_CompanyName = new System.Windows.Forms.Label();
            this.label_AssetNumber = new System.Windows.Forms.Label();
            this.label_DeviceDesc = new System.Windows.Forms.Label();
            this.Panel_Page_Name = new RTLPanel();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new PrintForm(this.components);
            this.mainPanel.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelApply.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.panelBottom);
            this.mainPanel.Controls.Add(this.textBox_ContactPerson);
            this.mainPanel.Controls.Add(this.textBox_CompanyName);
            this.mainPanel.Controls.Add(this.textBox_AssetNumber);
            this.mainPanel.Controls.Add(this.textBox_DeviceDesc);
            this.mainPanel.Controls.Add(this.label_ContactPerson);
            this.mainPanel.Controls.Add(this.label_CompanyName);
            this.mainPanel.Controls.Add(this.label_AssetNumber);
            this.mainPanel.Controls.Add(this.label_DeviceDesc);
            this.mainPanel.Controls.Add(this.Panel_Page_Name);
            this.mainPanel.Name = "mainPanel";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelApply);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // panelApply
            // 
            this.panelApply.Controls.Add(this.btnApply);
            resources.ApplyResources(this.panelApply, "panelApply");
            this.panelApply.Name = "panelApply";
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.White;
            this.btnApply.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.ForeColor = System.Drawing.Color.White;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // textBox_ContactPerson
            // 
            resources.ApplyResources(this.textBox_ContactPerson, "textBox_ContactPerson");
            this.textBox_ContactPerson.Name = "textBox_ContactPerson";
            this.textBox_ContactPerson.TextChanged += new System.EventHandler(this.textBox_ContactPerson_TextChanged);
            // 
            // textBox_CompanyName
            // 
            resources.ApplyResources(this.textBox_CompanyName, "textBox_CompanyName");
            this.textBox_CompanyName.Name = "textBox_CompanyName";
            this.textBox_CompanyName.TextChanged += new System.EventHandler(this.textBox_CompanyName_TextChanged);
            // 
            // textBox_AssetNumber
            // 
            this.textBox_AssetNumber.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.textBox_AssetNumber, "textBox_AssetNumber");
            this.textBox_AssetNumber.Name = "textBox_AssetNumber";
            this.textBox_AssetNumber.TextChanged += new System.EventHandler(this.textBox_AssetNumber_TextChanged);
            // 
            // textBox_DeviceDesc
            // 
            this.textBox_DeviceDesc.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.textBox_DeviceDesc, "textBox_DeviceDesc");
            this.textBox_DeviceDesc.Name = "textBox_DeviceDesc";
            this.textBox_DeviceDesc.TextChanged += new System.EventHandler(this.textBox_DeviceDesc_TextChanged);
            // 
            // label_ContactPerson
            // 
            resources.ApplyResources(this.label_ContactPerson, "label_ContactPerson");
            this.label_ContactPerson.Name = "label_ContactPerson";
            // 
            // label_CompanyName
            // 
            resources.ApplyResources(this.label_CompanyName, "label_CompanyName");
            this.label_CompanyName.Name = "label_CompanyName";
            // 
            // label_AssetNumber
            // 
            this.label_AssetNumber.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_AssetNumber, "label_AssetNumber");
            this.label_AssetNumber.Name = "label_AssetNumber";
            // 
            // label_DeviceDesc
            // 
            this.label_DeviceDesc.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_DeviceDesc, "label_DeviceDesc");
            this.label_DeviceDesc.Name = "label_DeviceDesc";
            // 
            // Panel_Page_Name
            // 
            this.Panel_Page_Name.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            resources.ApplyResources(this.Panel_Page_Name, "Panel_Page_Name");
            this.Panel_Page_Name.Name = "Panel_Page_Name";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printForm;
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // DeviceInformationControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.Controls.Add(this.mainPanel);
            this.Name = "DeviceInformationControl";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelApply.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any edit to any of the four boxes enables Apply, marking the page as having unsaved
        /// changes.
        /// </summary>
        private void textBox_DeviceDesc_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void textBox_AssetNumber_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void textBox_CompanyName_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void textBox_ContactPerson_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void PrintDeviceInfoControl()
        {
            // PrintForm already has mainPanel as its body, so only the header, settings and
            // controller are set before printing.
            printDialog.UseEXDialog = true;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // StandardPrintController prints without the status dialog that the default
                // controller shows.
                printForm.PrintController = new StandardPrintController();
                printForm.HeaderContainer = new PrintHeader(_resourceMgr.GetString("res_Device_Information"));
                printForm.PrinterSettings = printDialog.PrinterSettings;

                try
                {
                    printForm.Print();
                }
                catch (System.Exception e)
                {
                    // A print failure is only written to debug output; the user sees no message.
                    DebugOutput.WriteLine("DeviceInformationControl.PrintDeviceInfoControl(): {0}", (byte)3, e.Message);
                }
            }
        }

        #region Implement IRefresh
        public void RefreshSettings()
        {
            // Reloading overwrites the text boxes, so any unsaved edits are discarded; on failure
            // _error holds a numeric code string that is parsed for the error dialog.
            this.InitializeControls();
            if (_error == null)
                btnApply.Enabled = false;
            else
                ErrorManager.ShowAndLogError(int.Parse(_error), _theDevice.Model);
        }

        #endregion

        #region INeedsHelp Members

        public void DisplayHelp()
        {
            // Help opens only when the device has both a help file and a topic for this page.
            DocumentationList dList = new DocumentationList(_theDevice);
            string docLoc = dList.GetDocumentFileName();
            string docLink = dList.GetTopicLink("DeviceInformation");
            // show help only if we have a help file to link to and a HTMLReference to link to
            if (docLoc != null && docLink != null)
            {
                Help.ShowHelp(this, docLoc, HelpNavigator.TopicId, docLink);
            }
        }

        #endregion

        #region IPrintable Members

        public void PrintPage()
        {
            PrintDeviceInfoControl();
        }

        #endregion

        #region IPageSwitch Members

        /// <summary>
        /// Returns true to allow leaving the page. When Apply is enabled there are unsaved edits,
        /// and the user is asked: No keeps the page open, Yes leaves without saving.
        /// </summary>
        public bool SwitchToNextPage()
        {
            if (btnApply.Enabled)
            {
                DialogResult saveConfigs = OOVMessageBox.Show(
                    _resourceMgr.GetString("res_HP_ToolboxMX"),
                                _resourceMgr.GetString("res_page_changes_not_saved"),
                                OOVMessageBoxButtons.YesNo,
                                OOVMessageBoxImageType.Warning);

                if (saveConfigs == DialogResult.No)
                    return false;
            }

            return true;
        }

        #endregion

        #region IDeviceError Members

        /// <summary>
        /// Null after a successful load or save, otherwise the error string from the latest device
        /// call.
        /// </summary>
        public string RetrieveError()
        {
            return _error;
        }

        #endregion

        private void btnApply_Click(object sender, EventArgs e)
        {
            // The device keeps these fields URL-encoded, as the load decodes them.
            this._deviceInformation.DeviceDescription = HttpUtility.UrlEncode(textBox_DeviceDesc.Text);
            this._deviceInformation.AssetNumber = HttpUtility.UrlEncode(textBox_AssetNumber.Text);
            this._deviceInformation.CompanyName = HttpUtility.UrlEncode(textBox_CompanyName.Text);
            this._deviceInformation.ContactPerson = HttpUtility.UrlEncode(textBox_ContactPerson.Text);

            // Cleared first so a successful write leaves null even if an earlier call had failed.
            this._error = null;
            AppUtilities.SetDynamicXMLElements(_theDevice, _deviceInformation, true, out _error);
            // On success Apply is disabled, so SwitchToNextPage stops prompting; on failure it
            // stays enabled, keeping the edits pending for a retry, and the error code is parsed
            // and shown.
            if (_error == null)
            {
                this.btnApply.Enabled = false;
            }
            else
            {
                ErrorManager.ShowAndLogError(int.Parse(_error), _theDevice.Model);
            }
        }
    }
}
