/*
 * A Windows Forms page that reads a device's print settings (copies, wide A4, Courier font and
 * orientation), shows them in editable controls and writes changes back to the device. The
 * constructor stores the device and its string factory, mirrors the layout for Arabic or Hebrew UI
 * cultures, and then calls InitializeControls. InitializeControls loads the static tree and the
 * dynamic Printing object and fills the controls from them. Any edit enables the Apply button,
 * which also serves as the unsaved-changes flag read by SwitchToNextPage. btnApply_Click checks
 * the copy count against the static range, maps combo selections back to sbyte codes, sends the
 * settings and reloads; failures are kept in _error as a numeric string.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TMGDevelopment.Windows.Forms;
using Tools.Utilities;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.ErrorHandling;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// Page showing and changing the device print settings.
    /// </summary>
    public class PrintingControl : UserControl, IToolBarItems, IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCopies;
        private System.Windows.Forms.ComboBox comboWideA4;
        private ClientDevice _theDevice;
        /// <summary>
        /// Error code from the last device call, or null when it succeeded. It is read through
        /// int.Parse before display, so it must hold digits whenever it is set.
        /// </summary>
        private string _error;
        private Label label_WideA4;
        private Label label_CourierFont;
        private Label label_Orientation;
        private TextBox textBox_Copies;
        private ComboBox comboBox_CourierFont;
        private ComboBox comboBox_Orientation;
        /// <summary>
        /// Maps each item shown in the Courier combo to the sbyte value the device expects; it is
        /// rebuilt on every InitializeControls and read back in btnApply_Click.
        /// </summary>
        private Hashtable _CourierFontMapper;
        /// <summary>
        /// Same role as _CourierFontMapper, but for the orientation combo.
        /// </summary>
        private Hashtable _OrientationMapper;
        /// <summary>
        /// Dynamic Printing object read from the device, changed field by field on Apply and then
        /// sent back whole.
        /// </summary>
        private Printing _printSettings;
        private Label label_Personality;
        private ComboBox comboBox_Personality;
        private ComboBoxEnumEntryMapper _mapper;
        private PrintDialog printDialog;
        private PrintForm printForm;
        private RTLPanel mainPanel;
        private Label lblCopyRange;
        private OOVButton btnApply;
        private RTLPanel pnlSettings;
        private RTLPanel pnlBottom;
        private RTLPanel pnlBottomRight;
        private StringFactory _resourceMgr;
        private StaticTree _staticTree;

        public PrintingControl()
        {
            InitializeComponent();
        }

        public PrintingControl(ClientDevice device)
            : this()
        {
            // The fields set here must be in place before InitializeControls runs, because it
            // reads both _theDevice and _resourceMgr.
            _theDevice = device;
            ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
            _resourceMgr = vp.StringFactory;
            _error = null;

            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
            // Mirroring applies only when the UI language is Arabic or Hebrew; every other culture
            // keeps the designer's left-to-right layout.
            if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
            {
                mainPanel.Mirrored = true;
                pnlBottom.Mirrored = true;
                pnlBottomRight.Mirrored = true;
                pnlSettings.Mirrored = true;
                lblCopies.RightToLeft = RightToLeft.Yes;
                lblCopyRange.RightToLeft = RightToLeft.Yes;
                label_CourierFont.RightToLeft = RightToLeft.Yes;
                label_Orientation.RightToLeft = RightToLeft.Yes;
                label_Personality.RightToLeft = RightToLeft.Yes;
                label_WideA4.RightToLeft = RightToLeft.Yes;
                textBox_Copies.RightToLeft = RightToLeft.Yes;
                comboBox_CourierFont.RightToLeft = RightToLeft.Yes;
                comboBox_Orientation.RightToLeft = RightToLeft.Yes;
                comboBox_Personality.RightToLeft = RightToLeft.Yes;
                btnApply.RightToLeft = RightToLeft.Yes;
            }

            InitializeControls();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeControls()
        {
            _mapper = new ComboBoxEnumEntryMapper(_theDevice.ResourceMapper);

            // If the static tree cannot be read, the method returns with the controls unfilled and
            // the reason left in _error for RefreshSettings or RetrieveError.
            _staticTree = _theDevice.StaticTree(out _error);
            if (_staticTree == null)
            {
                return;
            }

            // On failure this returns before any control is filled, so the page keeps whatever
            // values it showed before.
            _printSettings = (Printing)AppUtilities.GetDynamicObject(_theDevice, "Printing", out _error);
            if (_error != null)
            {
                return;
            }

            lblCopies.Text = _resourceMgr.GetString("res_Copies") + _resourceMgr.GetString("res_colon");
            label_WideA4.Text = _resourceMgr.GetString("res_Wide_A4") + _resourceMgr.GetString("res_colon");
            label_CourierFont.Text = _resourceMgr.GetString("res_Courier_Font") + _resourceMgr.GetString("res_colon");
            label_Orientation.Text = _resourceMgr.GetString("res_Orientation") + _resourceMgr.GetString("res_colon");

            // The personality label and combo are taken out of the panel on every load, so they
            // are never shown.
            this.pnlSettings.Controls.Remove(label_Personality);
            this.pnlSettings.Controls.Remove(comboBox_Personality);

            //---- Completely controlled by the device ----

            int CopyNumber = _printSettings.Copies;
            // The allowed copy range comes from the static tree; for example, a begin of 1 and an
            // end of 999 gives the label "(1 - 999)".
            decimal min = _staticTree.PrintSettings.Printing.Copies.dataRangeBegin;
            decimal max = _staticTree.PrintSettings.Printing.Copies.dataRangeEnd;
            lblCopyRange.Text = "(" + min + " - " + max + ")";
            string cn = CopyNumber.ToString();
            textBox_Copies.Text = cn;
            textBox_Copies.AccessibleName = _resourceMgr.GetString("res_Copies");

            bool wideA4Flag = _printSettings.WideA4;
            // The "NoYes" list puts No at index 0 and Yes at index 1, and btnApply_Click relies on
            // that order.
            _mapper.ProcessComboBoxBoolean(comboWideA4, wideA4Flag, "NoYes");
            comboWideA4.AccessibleName = _resourceMgr.GetString("res_Wide_A4");

            sbyte CourierFlag = _printSettings.Courier;
            _CourierFontMapper = _mapper.ProcessComboBoxList(comboBox_CourierFont, CourierFlag, _staticTree.CourierSupport, true);
            comboBox_CourierFont.AccessibleName = _resourceMgr.GetString("res_Courier_Font");

            sbyte OrientationFlag = _printSettings.Orientation;
            _OrientationMapper = _mapper.ProcessComboBoxList(comboBox_Orientation, OrientationFlag, _staticTree.OrientationSupport, true);
            comboBox_Orientation.AccessibleName = _resourceMgr.GetString("res_Orientation");

            btnApply.Text = _resourceMgr.GetString("res_Apply");
            btnApply.AccessibleName = _resourceMgr.GetString("res_Apply_508");
            // Filling the text box and combos above fires their change handlers, which enable
            // Apply. Disabling it last means freshly loaded values do not count as unsaved edits.
            btnApply.Enabled = false;
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintingControl));
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlBottom = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlBottomRight = new Toolkit.FrameworkTools.RTLPanel();
            this.btnApply = new Toolkit.FrameworkTools.OOVButton();
            this.pnlSettings = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_Personality = new System.Windows.Forms.ComboBox();
            this.label_Personality = new System.Windows.Forms.Label();
            this.comboBox_Orientation = new System.Windows.Forms.ComboBox();
            this.label_Orientation = new System.Windows.Forms.Label();
            this.comboBox_CourierFont = new System.Windows.Forms.ComboBox();
            this.label_CourierFont = new System.Windows.Forms.Label();
            this.comboWideA4 = new System.Windows.Forms.ComboBox();
            this.label_WideA4 = new System.Windows.Forms.Label();
            this.lblCopyRange = new System.Windows.Forms.Label();
            this.textBox_Copies = new System.Windows.Forms.TextBox();
            this.lblCopies = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlBottomRight.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.pnlBottom);
            this.mainPanel.Controls.Add(this.pnlSettings);
            this.mainPanel.Name = "mainPanel";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlBottomRight);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlBottomRight
            // 
            this.pnlBottomRight.Controls.Add(this.btnApply);
            resources.ApplyResources(this.pnlBottomRight, "pnlBottomRight");
            this.pnlBottomRight.Name = "pnlBottomRight";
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
            // pnlSettings
            // 
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.BackColor = System.Drawing.Color.White;
            this.pnlSettings.Controls.Add(this.comboBox_Personality);
            this.pnlSettings.Controls.Add(this.label_Personality);
            this.pnlSettings.Controls.Add(this.comboBox_Orientation);
            this.pnlSettings.Controls.Add(this.label_Orientation);
            this.pnlSettings.Controls.Add(this.comboBox_CourierFont);
            this.pnlSettings.Controls.Add(this.label_CourierFont);
            this.pnlSettings.Controls.Add(this.comboWideA4);
            this.pnlSettings.Controls.Add(this.label_WideA4);
            this.pnlSettings.Controls.Add(this.lblCopyRange);
            this.pnlSettings.Controls.Add(this.textBox_Copies);
            this.pnlSettings.Controls.Add(this.lblCopies);
            this.pnlSettings.Name = "pnlSettings";
            // 
            // comboBox_Personality
            // 
            this.comboBox_Personality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Personality, "comboBox_Personality");
            this.comboBox_Personality.Name = "comboBox_Personality";
            this.comboBox_Personality.SelectedIndexChanged += new System.EventHandler(this.comboBox_Personality_SelectedIndexChanged);
            // 
            // label_Personality
            // 
            resources.ApplyResources(this.label_Personality, "label_Personality");
            this.label_Personality.Name = "label_Personality";
            // 
            // comboBox_Orientation
            // 
            this.comboBox_Orientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_Orientation, "comboBox_Orientation");
            this.comboBox_Orientation.Name = "comboBox_Orientation";
            this.comboBox_Orientation.SelectedIndexChanged += new System.EventHandler(this.comboBox_Orientation_SelectedIndexChanged);
            // 
            // label_Orientation
            // 
            resources.ApplyResources(this.label_Orientation, "label_Orientation");
            this.label_Orientation.Name = "label_Orientation";
            // 
            // comboBox_CourierFont
            // 
            this.comboBox_CourierFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox_CourierFont, "comboBox_CourierFont");
            this.comboBox_CourierFont.Name = "comboBox_CourierFont";
            this.comboBox_CourierFont.SelectedIndexChanged += new System.EventHandler(this.comboBox_CourierFont_SelectedIndexChanged);
            // 
            // label_CourierFont
            // 
            resources.ApplyResources(this.label_CourierFont, "label_CourierFont");
            this.label_CourierFont.Name = "label_CourierFont";
            // 
            // comboWideA4
            // 
            this.comboWideA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboWideA4, "comboWideA4");
            this.comboWideA4.Name = "comboWideA4";
            this.comboWideA4.SelectedIndexChanged += new System.EventHandler(this.comboWideA4_SelectedIndexChanged);
            // 
            // label_WideA4
            // 
            resources.ApplyResources(this.label_WideA4, "label_WideA4");
            this.label_WideA4.Name = "label_WideA4";
            // 
            // lblCopyRange
            // 
            resources.ApplyResources(this.lblCopyRange, "lblCopyRange");
            this.lblCopyRange.Name = "lblCopyRange";
            // 
            // textBox_Copies
            // 
            resources.ApplyResources(this.textBox_Copies, "textBox_Copies");
            this.textBox_Copies.Name = "textBox_Copies";
            this.textBox_Copies.TextChanged += new System.EventHandler(this.textBox_Copies_TextChanged);
            // 
            // lblCopies
            // 
            resources.ApplyResources(this.lblCopies, "lblCopies");
            this.lblCopies.Name = "lblCopies";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printForm;
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // PrintingControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "PrintingControl";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottomRight.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void btnApply_Click(object sender, EventArgs e)
        {
            //- - - Validate Copies - - - 
            try
            {
                // short.Parse throws on text such as "abc" or on values above 32767 such as
                // "40000"; both cases go to the catch block and show the same invalid-entry
                // message.
                short CopiesVal = short.Parse(textBox_Copies.Text);

                decimal Min = _staticTree.PrintSettings.Printing.Copies.dataRangeBegin;
                decimal Max = _staticTree.PrintSettings.Printing.Copies.dataRangeEnd;

                // With a range of 1 to 999, "0" or "1000" is rejected here. Focus returns to the
                // box so the user can correct it.
                if ((CopiesVal < Min) || (CopiesVal > Max))
                {
                    String message = _resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                    OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"), message, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);

                    textBox_Copies.Focus();
                    textBox_Copies.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                DebugOutput.WriteLine("PrintingControl.btnApply_Click(), invalid characters: {0}",
                    1, ex.Message);
                String message = _resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"), message, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);

                textBox_Copies.Focus();
                textBox_Copies.SelectAll();
                return;
            }
            
            // Clear error string.
            _error = null;

            // - - - Copies - - - 
            // Already check above

            // - - - Courier Font - - -
            object SelectedCourierFontObj = comboBox_CourierFont.SelectedItem;

            // Check whether this setting is configurable.
            if (_CourierFontMapper.Contains(SelectedCourierFontObj))
            {
                // Only a selection found in the mapper is written, so an unmapped item leaves the
                // device's current Courier value unchanged.
                _printSettings.Courier = (sbyte)_CourierFontMapper[SelectedCourierFontObj];
            }
            
            // - - - Orientation - - -
            object SelectedOrientation = comboBox_Orientation.SelectedItem;

            if (_OrientationMapper.Contains(SelectedOrientation))
            {
                _printSettings.Orientation = (sbyte)_OrientationMapper[SelectedOrientation];
            }

            // - - - Wide A4 - - -
            // The choices are No, Yes (ProcessComboBoxBoolean "NoYes"), in the UI language.
            bool wideA4Flag = (comboWideA4.SelectedIndex == 1);

            // Save changes to the device.
            _printSettings.WideA4 = wideA4Flag;
            // Parsing the text again cannot fail here, because the same text passed validation
            // above.
            _printSettings.Copies = short.Parse(textBox_Copies.Text);
            // On failure this sets _error to a numeric code. On success _error stays null.
            AppUtilities.SetDynamicXMLElements(_theDevice, _printSettings, true, out _error);

            if (_error == null)
            {
                // applied changes successfully - disable the Apply button to avoid confusion.
                btnApply.Enabled = false;

                // In case anything else changed.
                RefreshSettings();

            }
            else
            {
                // The Apply button stays enabled after a failed send, so the edits still count as
                // unsaved.
                ErrorManager.ShowAndLogError(int.Parse(_error), _theDevice.Model);
            }
        }

        /// <summary>
        /// Each edit handler only enables Apply, and the enabled state is the page's only record of
        /// pending changes.
        /// </summary>
        private void textBox_Copies_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void comboWideA4_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void comboBox_CourierFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void comboBox_Orientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void comboBox_Personality_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void PrintPrintingControl()
        {
            this.printDialog.UseEXDialog = true; //Required for Vista

            if (this.printDialog.ShowDialog() == DialogResult.OK)
            {
                // Send output to the chosen printer.
                printForm.PrintController = new StandardPrintController();

                // Header and Footer.
                printForm.HeaderContainer = new PrintHeader(_resourceMgr.GetString("res_Printing"));
                // The chosen printer's settings go to printForm, whose body is mainPanel (set in
                // InitializeComponent), so the page's current controls are what gets printed.
                printForm.PrinterSettings = this.printDialog.PrinterSettings;

                // Catch exceptions for graceful termination.
                try
                {
                    printForm.Print();
                }
                catch (Exception ex)
                {
                    // A print failure is only written to debug output; the user sees no message.
                    DebugOutput.WriteLine("PrintingControl.PrintPrintingControl(): {0}",
                        3, ex.Message);
                }
            }
        }

        #region IRefreshable Members

        public void RefreshSettings()
        {
            // Reloading overwrites any edits that were not applied and resets the Apply button.
            InitializeControls();

            if (_error != null)
            {
                ErrorManager.ShowAndLogError(int.Parse(_error), _theDevice.Model);
            }
        }
        #endregion

        #region INeedsHelp Members

        public void DisplayHelp()
        {
            DocumentationList docList = new DocumentationList(_theDevice);
            string documentFile = docList.GetDocumentFileName();
            string topic = docList.GetTopicLink("Printing");

            // Help opens only when both the document file and the topic are found; otherwise
            // nothing happens.
            if ((documentFile != null) && (topic != null))
            {
                // This will launch the default help viewer for .chm files
                Help.ShowHelp(this, documentFile, HelpNavigator.TopicId, topic);
            }
        }

        #endregion

        #region IPrintablePage Members

        public void PrintPage()
        {
            PrintPrintingControl();
        }

        #endregion

        #region IPageSwitch Members

        public bool SwitchToNextPage()
        {
            bool retVal = true;
            // An enabled Apply button means edits are pending. The page is left only if the user
            // agrees to discard them, and answering No returns false.
            if (btnApply.Enabled == true)
            {
                DialogResult confirmDiscard = OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"),
                    _resourceMgr.GetString("res_page_changes_not_saved"),
                    OOVMessageBoxButtons.YesNo, OOVMessageBoxImageType.Warning);
                if (confirmDiscard == DialogResult.No)
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        #endregion

        #region IDeviceError Members

        public string RetrieveError()
        {
            // Returns null when the last load or apply succeeded; otherwise it returns the numeric
            // error code string.
            return _error;
        }

        #endregion
    }
}
