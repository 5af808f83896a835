/*
 * Shows one device's status messages, printer picture, per-colour gauges and a supplies table, and
 * can print that view. The device constructor takes a StringFactory from the device's
 * "ViewProcessor" entry, mirrors panels and labels for Arabic or Hebrew UI cultures, writes the
 * fixed headings, creates the shared tooltip and then calls InitializeControls. InitializeControls
 * reads the static tree and two dynamic page objects from the device into fields, then fills the
 * status lines, gauges, table and warning icons from them; RefreshSettings and ProcessPageTimer
 * run it again. Percentages and page counts come from the device status page, while part numbers,
 * supply states and low flags come from the supplies status page. The _error field carries the
 * last failure code between passes and is exposed through RetrieveError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.ErrorHandling;
using Toolkit.FrameworkTools;
using Tools.Utilities;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// The parameterless constructor gives only the designer layout with no device attached, so the
    /// data-filling members rely on the ClientDevice constructor having run.
    /// </summary>
    public class DeviceStatusControl : System.Windows.Forms.UserControl, IRefreshable, IPageTimer, IPrintablePage, IDeviceError
    {
        /// <summary>
        /// The integer SuppliesStatus values from the supplies status page are cast to this enum by
        /// position, so the members' order fixes the mapping: 0 is the first member and 10 is
        /// Incompatible. Reordering or inserting members changes which name and tooltip a supply
        /// gets. SupplyUnknown and any value above 10 have no case of their own in WriteSupplyName
        /// and go to its default branch.
        /// </summary>
        private enum SuppliesStatusStates
        {
            AuthenticHPSupply,
            SupplyWrong,
            SupplyMissing,
            BadELabel,
            MissingELabel,
            SupplyUnknown,
            NonHPSupply,
            Used,
            UsedEOL,
            NotDesignedFor,
            Incompatible
        }

        /// <summary>
        /// Chooses which colour's name label and icon tooltip pair the per-state writers update; it
        /// has no link to the integer values read from the device.
        /// </summary>
        private enum CartridgeTypes
        {
            BlackCartridge,
            MagentaCartridge,
            YellowCartridge,
            CyanCartridge
        }

        /// <summary>
        /// Source of every reading: its indexer supplies "ViewProcessor", "ProductPath", "Model"
        /// and "pageRefresh", and it hands out the static tree and the dynamic page objects.
        /// </summary>
        private ClientDevice _theDevice;
        /// <summary>
        /// String lookup for every visible and accessible text; set once in the constructor and not
        /// replaced on refresh.
        /// </summary>
        private StringFactory _resourceMgr;
        /// <summary>
        /// Device status page from the last pass: DeviceStatus gives the status codes,
        /// SuppliesStatus gives percent and pages per colour.
        /// </summary>
        private DeviceStatusPage _deviceStatus;
        /// <summary>
        /// Supplies status page: part number, integer supply state and LowReached flag per colour.
        /// It is not reset at the start of a pass, so a pass that skips the fetch keeps the object
        /// from an earlier pass.
        /// </summary>
        private SuppliesStatusPage _suppliesStatus;
        /// <summary>
        /// Handed to DeviceStatusProcessor so it can turn status codes into messages; re-read on
        /// every pass.
        /// </summary>
        private StaticTree _staticTree;
        /// <summary>
        /// Error code as a string, or null. RefreshSettings parses it with Int32.Parse, and a "404"
        /// from the supplies fetch is cleared rather than kept.
        /// </summary>
        private string _error;
        /// <summary>
        /// One tooltip shared by all status icons; it has to exist before InitializeControls runs
        /// because the tooltip setters use it.
        /// </summary>
        private System.Windows.Forms.ToolTip _controlToolTip;
        private System.Windows.Forms.Label statusLabel;
        private RTLPanel mainPanel;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.PictureBox picturePrinterImage;
        private System.Windows.Forms.Label suppliesStatusLabel;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Its Document is printForm; the printer settings chosen in it are copied into printForm
        /// before each print.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.Panel productInfoTextPanel;
        private System.Windows.Forms.Panel productInfoLabelPanel;
        private System.Windows.Forms.Panel pnlSuppliesStatusSeparator;
        private System.Windows.Forms.Panel pnlSuppliesStatus;
        /// <summary>
        /// Status icon images; SetIconImageIndex picks index 1 or 2 from it for the warning labels.
        /// </summary>
        private System.Windows.Forms.ImageList
            imageList;
        private RTLPanel pnlSuppliesStatusData;
        /// <summary>
        /// Holds the four colour gauges; WriteStatus-independent, it only loses panels in
        /// SetCartridgeGasGauges.
        /// </summary>
        private RTLPanel pnlGasGauges;
        private RTLPanel pnlDeviceStatus;
        private System.Windows.Forms.Panel pnlGasGaugeImage;
        private RTLPanel pnlGasGaugeSeparator;
        private System.Windows.Forms.PictureBox imgGasGauge;
        private RTLPanel pnlSuppliesInformation;
        private System.Windows.Forms.Label lblBlackStatusImageInfo;
        private System.Windows.Forms.Label lblCyanStatusImageInfo;        
        private System.Windows.Forms.Label lblPagesRemainingMsg;
        private System.Windows.Forms.Label lblEstimateOnlyMsg;
        private System.Windows.Forms.Panel pnlSuppliesInfoTitle;
        private System.Windows.Forms.Label lblSuppliesInfo;
        private System.Windows.Forms.Label lblMagentaStatusImageBar;
        private System.Windows.Forms.Label lblBlackStatusImageBar;
        private System.Windows.Forms.Label lblCyanStatusImageBar;
        private System.Windows.Forms.Label lblYellowStatusImageBar;
        private System.Windows.Forms.Label lblPartNo;
        private System.Windows.Forms.Label lblDynYellowPartNo;
        private System.Windows.Forms.Label lblPercentRemaining;
        private System.Windows.Forms.Label lblColorHeader;
        private System.Windows.Forms.Label lblDynYellowToner;
        private System.Windows.Forms.Label lblYellowText;
        private System.Windows.Forms.Label lblApproxPagesRemain;
        private System.Windows.Forms.Label lblDynApproxYellowPagesRemain;
        private System.Windows.Forms.Label lblYellowStatusImageInfo;
        private System.Windows.Forms.Label lblStatusMsg1;
        private System.Windows.Forms.Label lblStatusMsg2;
        private System.Windows.Forms.Label lblStatusMsg3;
        /// <summary>
        /// Holds the three status lines; WriteStatus removes and re-adds them to match the number
        /// of lines.
        /// </summary>
        private RTLPanel pnlStatusMessages;
        private System.Windows.Forms.Label lblMagentaStatusImageInfo;
        private System.Windows.Forms.Label lblCyanText;
        private System.Windows.Forms.Label lblDynCyanToner;
        private System.Windows.Forms.Label lblDynCyanPartNo;
        private System.Windows.Forms.Label lblDynApproxCyanPagesRemain;
        private System.Windows.Forms.Panel pnlBlack;
        private System.Windows.Forms.Panel pnlBlackBorder;
        private System.Windows.Forms.Label blackCartridgeLabel;
        private System.Windows.Forms.Label lblDynMagentaToner;
        private System.Windows.Forms.Label lblMagentaText;
        private System.Windows.Forms.Label lblDynMagentaPartNo;
        private System.Windows.Forms.Label lblDynApproxMagentaPagesRemain;
        private System.Windows.Forms.Label lblDynBlackPartNo;
        private System.Windows.Forms.Label lblBlackText;
        private System.Windows.Forms.Label lblDynBlackToner;
        private System.Windows.Forms.Label lblDynApproxBlackPagesRemain;
        private System.Windows.Forms.Panel pnlYellow;
        private System.Windows.Forms.Panel pnlYellowBorder;
        private System.Windows.Forms.Label lblYellow;
        private System.Windows.Forms.Panel pnlMagenta;
        private System.Windows.Forms.Panel pnlMagentaBorder;
        private System.Windows.Forms.Label lblMagenta;
        private System.Windows.Forms.Panel pnlCyan;
        private System.Windows.Forms.Panel pnlCyanBorder;
        private System.Windows.Forms.Label lblCyan;
        /// <summary>
        /// Print document whose BodyContainer is mainPanel, so a print shows whatever panels are
        /// still inside mainPanel at that moment.
        /// </summary>
        private TMGDevelopment.Windows.Forms.PrintForm printForm;        

		/// <summary>
		/// Designer-only construction: no device is attached and no strings or data are loaded.
		/// </summary>
		public DeviceStatusControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public DeviceStatusControl(ClientDevice device) : this()
		{
            this._theDevice = device;
            // The device entry must hold a ViewProcessor; any other type makes this cast throw and
            // the control is not built.
            ViewProcessor viewProcessor = (ViewProcessor)device["ViewProcessor"];
            _resourceMgr = viewProcessor.StringFactory;

            // check current culture to see if RTL changes are necessary
            CultureInfo thisCulture = Thread.CurrentThread.CurrentUICulture;
            // Only the two-letter ISO codes for Arabic and Hebrew switch on right-to-left layout;
            // cultures such as English or French keep the designer's left-to-right setting. The
            // check runs once, so a later UI culture change does not affect this instance.
            if (thisCulture.TwoLetterISOLanguageName.Equals("ar") ||
                thisCulture.TwoLetterISOLanguageName.Equals("he"))
            {
                // set mirroring on major RTL panels
                mainPanel.Mirrored = true;
                pnlSuppliesStatusData.Mirrored = true;
                pnlGasGaugeSeparator.Mirrored = true;
                pnlGasGauges.Mirrored = true;
                pnlDeviceStatus.Mirrored = true;
                pnlSuppliesInformation.Mirrored = true;
                pnlStatusMessages.Mirrored = true;

                // set Direction to RTL for all labels
                this.lblDriverName.RightToLeft = RightToLeft.Yes;
                // The text labels are switched one by one; the gauge fill labels and the warning
                // icon labels are left as they are.
                this.statusLabel.RightToLeft = RightToLeft.Yes;
                this.lblStatusMsg1.RightToLeft = RightToLeft.Yes;
                this.lblStatusMsg2.RightToLeft = RightToLeft.Yes;
                this.lblStatusMsg3.RightToLeft = RightToLeft.Yes;
                this.suppliesStatusLabel.RightToLeft = RightToLeft.Yes;
                this.lblColorHeader.RightToLeft = RightToLeft.Yes;
                this.lblPercentRemaining.RightToLeft = RightToLeft.Yes;
                this.lblApproxPagesRemain.RightToLeft = RightToLeft.Yes;
                this.lblPartNo.RightToLeft = RightToLeft.Yes;
                this.lblSuppliesInfo.RightToLeft = RightToLeft.Yes;
                this.lblBlackText.RightToLeft = RightToLeft.Yes;
                this.lblDynBlackToner.RightToLeft = RightToLeft.Yes;
                this.lblDynApproxBlackPagesRemain.RightToLeft = RightToLeft.Yes;
                this.lblDynBlackPartNo.RightToLeft = RightToLeft.Yes;
                this.lblCyanText.RightToLeft = RightToLeft.Yes;
                this.lblDynCyanToner.RightToLeft = RightToLeft.Yes;
                this.lblDynApproxCyanPagesRemain.RightToLeft = RightToLeft.Yes;
                this.lblDynCyanPartNo.RightToLeft = RightToLeft.Yes;
                this.lblMagentaText.RightToLeft = RightToLeft.Yes;
                this.lblDynMagentaToner.RightToLeft = RightToLeft.Yes;
                this.lblDynApproxMagentaPagesRemain.RightToLeft = RightToLeft.Yes;
                this.lblDynMagentaPartNo.RightToLeft = RightToLeft.Yes;
                this.lblYellowText.RightToLeft = RightToLeft.Yes;
                this.lblDynYellowToner.RightToLeft = RightToLeft.Yes;
                this.lblDynApproxYellowPagesRemain.RightToLeft = RightToLeft.Yes;
                this.lblDynYellowPartNo.RightToLeft = RightToLeft.Yes;
                this.lblEstimateOnlyMsg.RightToLeft = RightToLeft.Yes;
                this.lblPagesRemainingMsg.RightToLeft = RightToLeft.Yes;
            }
            // Fixed headings are written once here; later passes only rewrite data labels, supply
            // names and tooltips.
            WriteStrings(_resourceMgr);

            // Created after WriteStrings and before InitializeControls, whose gauge, state and
            // icon methods set texts on it.
            this._controlToolTip = new System.Windows.Forms.ToolTip();

            // First data pass; if it fails, the code just sits in _error until RefreshSettings or
            // RetrieveError reads it, and the constructor itself shows nothing.
            InitializeControls();
        }

        /// <summary>
        /// This runs at construction and again from RefreshSettings and ProcessPageTimer. Apart from
        /// the status message lines, any control removed from a panel here or in the methods it
        /// calls is never added back by this class. A supply row or supplies panel that is removed
        /// on one pass stays out of its panel on later passes. When _error ends up non-null, no
        /// label is touched and the previous values stay on screen.
        /// </summary>
        private void InitializeControls()
        {
            // Cleared first so each pass starts without the previous pass's code; StaticTree then
            // sets it again through its out parameter.
            _error = null;
            // get devices static tree from ClientDevice object
            _staticTree = _theDevice.StaticTree(out _error);
            // if succeeded contruct 2 XML data objects DeviceStatusPage object and 
            // SuppliesStatusPage
            if (_staticTree != null)
            {
                // cast DeviceStatusPage cast object from generic object to DeviceStatusPage 
                _deviceStatus = (DeviceStatusPage)AppUtilities.GetDynamicObject(_theDevice, "DeviceStatusPage", out _error);
                // The supplies page is fetched only when the device status fetch worked and the
                // static tree lists a SuppliesStatusPage; otherwise _suppliesStatus keeps its
                // earlier value, which is null on the first pass.
                if (_error == null && _staticTree.Status.SuppliesStatusPage != null)
                {
                    // retrieve SuppliesStatusPageObject
                    _suppliesStatus = (SuppliesStatusPage)AppUtilities.GetDynamicObject(_theDevice, "SuppliesStatusPage", out _error);
                    // A "404" on the supplies page does not count as a failure, so device status
                    // is still shown; any other code stops all label updates for this pass.
                    if (_error != null && _error.Equals("404"))
                    {
                        _error = null;
                    }
                }
            }           

            // if error is still null, go ahead and refresh data on control
            if (_error == null)
            {
                // setup path to our printer image
                String imagePath = (String)this._theDevice["ProductPath"] + Path.DirectorySeparatorChar + "resources" + Path.DirectorySeparatorChar + "images" + Path.DirectorySeparatorChar + (String)this._theDevice["Model"];
                // additionally if the file exists, then set the printer image
                // first check if gif is a valid file
                if (File.Exists(imagePath + ".gif"))
                {
                    // The image file is named after the Model entry in the resources/images folder
                    // under ProductPath, with .gif tried before .bmp; for a model named X the
                    // first check is X.gif in that folder. When neither file exists the picture
                    // box keeps whatever image it had.
                    this.picturePrinterImage.Image = new Bitmap(imagePath + ".gif");
                }
                else
                {
                    // next check if bmp is a valid file
                    if (File.Exists(imagePath + ".bmp"))
                    {
                        this.picturePrinterImage.Image = new Bitmap(imagePath + ".bmp");
                    }
                }

                // apply printer name to label
                this.lblDriverName.Text = _theDevice.Model;
                // pass dynamic device status object into WriteStatus which parses the 
                // device status code(s) and sets the control labels accordingly
                WriteStatus(_deviceStatus.DeviceStatus);

                // now check if the SuppliesStatusPage is valid and if
                // the Device supports the DeviceStatusPage info
                if (_suppliesStatus != null && _deviceStatus.SuppliesStatus != null)
                {
                    // if SuppliesStatusPage is valid then draw gas gauge info and 
                    // supplies info
                    SetCartridgeGasGauges();
                    // Order decides which tooltip wins: SetCartridgeGasGauges writes the toner-out
                    // text, PopulateCartridgeTable (through DetermineSupplyState) replaces it for
                    // most supply states, and DrawStatusIcons replaces it with the low text when a
                    // cartridge is low but not empty. For example a cyan supply in the Used state
                    // at 0% keeps the used description, while at 15% with LowReached set it ends
                    // with the cyan low text.
                    PopulateCartridgeTable();
                    // determine if status icons need to be drawn
                    DrawStatusIcons();
                }
                else
                {
                    // if the SuppliesStatusPage, remove supplies status data,
                    // supplies info, and supplies status panels
                    this.mainPanel.Controls.Remove(this.pnlSuppliesStatusData);
                    // Reached when either page object is missing; only pnlDeviceStatus then stays
                    // in mainPanel, which also limits what PrintPage prints.
                    this.mainPanel.Controls.Remove(this.pnlSuppliesInformation);
                    this.mainPanel.Controls.Remove(this.pnlSuppliesStatus);
                }
			}
        }

        /// <summary>
        /// Each label's Text and AccessibleName get the same resource string, so screen readers
        /// announce what is drawn.
        /// </summary>
        private void WriteStrings(StringFactory resourceMgr)
        {
            this.statusLabel.Text = resourceMgr.GetString("res_Status");
            this.statusLabel.AccessibleName = resourceMgr.GetString("res_Status");
            this.suppliesStatusLabel.Text = resourceMgr.GetString("res_pos_supplies_status_title");
            this.suppliesStatusLabel.AccessibleName = resourceMgr.GetString("res_pos_supplies_status_title");
            this.lblSuppliesInfo.Text = resourceMgr.GetString("res_supplies_info");
            this.lblSuppliesInfo.AccessibleName = resourceMgr.GetString("res_supplies_info");
            this.lblPartNo.Text = resourceMgr.GetString("res_HP_Part_Num");
            this.lblPartNo.AccessibleName = resourceMgr.GetString("res_HP_Part_Num");
            this.lblPercentRemaining.Text = resourceMgr.GetString("res_status_estimate");
            this.lblPercentRemaining.AccessibleName = resourceMgr.GetString("res_status_estimate");
            this.lblApproxPagesRemain.Text = resourceMgr.GetString("res_pages_remaining");
            this.lblApproxPagesRemain.AccessibleName = resourceMgr.GetString("res_pages_remaining");
            this.lblColorHeader.Text = resourceMgr.GetString("res_supply_name");
            this.lblColorHeader.AccessibleName = resourceMgr.GetString("res_supply_name");
            this.lblEstimateOnlyMsg.Text = resourceMgr.GetString("res_status_estimate_msg");
            this.lblEstimateOnlyMsg.AccessibleName = resourceMgr.GetString("res_status_estimate_msg");
            this.lblPagesRemainingMsg.Text = resourceMgr.GetString("res_pages_remaining_msg");
            this.lblPagesRemainingMsg.AccessibleName = resourceMgr.GetString("res_pages_remaining_msg");
        }

        /// <summary>
        /// Turns the device's status codes into at most three visible lines. Codes are copied in
        /// list order into an int array and handed, with the static tree, to DeviceStatusProcessor,
        /// which decides the line count and texts. An empty list skips everything, and the lines
        /// keep their previous text and panel membership.
        /// </summary>
        private void WriteStatus(DeviceStatusPageDeviceStatus statusList)
        {
            // calc num status lines
            int[] tempStatusArray = new int[statusList.StatusList.Length];
            // Write position in tempStatusArray; it ends equal to the list length.
            int statusArrayCounter = 0;
            if (tempStatusArray.Length > 0)
            {
                foreach (StatusListDefinitions status in statusList.StatusList)
                {
                    tempStatusArray[statusArrayCounter] = status.Code;
                    statusArrayCounter++;
                }
                DeviceStatusProcessor processor = new DeviceStatusProcessor(this._theDevice, tempStatusArray, this._staticTree);
                // add severity tag
                int severity = (int)processor.Severity;
                // switch on number of lines
                switch (processor.NumStatusLines)
                {
                    // No lines: labels and their panel membership stay as the last pass left them.
                    case 0:
                        {
                            break;
                        }
                    // One line: only lblStatusMsg1 stays in the panel.
                    case 1:
                        {
                            // get status messages
                            string[] status = processor.StatusMessages;
                            lblStatusMsg1.Text = status[0];
                            pnlStatusMessages.Controls.Remove(lblStatusMsg2);
                            pnlStatusMessages.Controls.Remove(lblStatusMsg3);
                            break;
                        }
                    // Two lines use lblStatusMsg1 and lblStatusMsg3 and leave out the middle
                    // label. Starting from a one-line pass the panel holds [msg1]; adding msg3 at
                    // index 0 gives [msg3, msg1].
                    case 2:
                        {
                            // get status messages
                            string[] status = processor.StatusMessages;
                            this.lblStatusMsg1.Text = status[0];
                            pnlStatusMessages.Controls.Remove(lblStatusMsg2);
                            RestoreStatusLabel(lblStatusMsg3, 0);
                            this.lblStatusMsg3.Text = status[1];
                            break;
                        }
                    // Three and four lines share this branch and show status[0] to status[2]; any
                    // fourth entry is not displayed.
                    case 3:
                    case 4:
                        {
                            // get status messages
                            string[] status = processor.StatusMessages;
                            this.lblStatusMsg1.Text = status[0];
                            // Msg3 goes back first at index 0, then msg2 at 1, rebuilding the
                            // designer order: from [msg1] this gives [msg3, msg1] and then [msg3,
                            // msg2, msg1].
                            RestoreStatusLabel(lblStatusMsg3, 0);
                            RestoreStatusLabel(lblStatusMsg2, 1);
                            this.lblStatusMsg2.Text = status[1];
                            this.lblStatusMsg3.Text = status[2];
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Puts a status label removed on an earlier pass back into its designer position.
        /// </summary>
        private void RestoreStatusLabel(System.Windows.Forms.Label label, int index)
        {
            // A label still in the panel is left where it is, so it is neither moved nor added
            // twice; the index matches the designer's Add order, msg3 at 0, msg2 at 1 and msg1
            // after them.
            if (!pnlStatusMessages.Controls.Contains(label))
            {
                pnlStatusMessages.Controls.Add(label);
                pnlStatusMessages.Controls.SetChildIndex(label, index);
            }
        }

        /// <summary>
        /// Sizes each colour's fill label inside its bordered gauge, and gives every colour its
        /// toner-out tooltip as the starting text for this pass.
        /// </summary>
        private void SetCartridgeGasGauges()
        {
            // gas gauge toolTip strings
            this.SetBlackIconToolTip(this._resourceMgr.GetString("res_SD_DevStatusTonerOutBlack"));
            this.SetMagentaIconToolTip(this._resourceMgr.GetString("res_SD_DevStatusTonerOutMagenta"));
            this.SetYellowIconToolTip(this._resourceMgr.GetString("res_SD_DevStatusTonerOutYellow"));
            this.SetCyanIconToolTip(this._resourceMgr.GetString("res_SD_DevStatusTonerOutCyan"));
            decimal tempGauge;
            if (this._deviceStatus.SuppliesStatus.BlackSupply != null)
            {
                // The fill height is the border panel's height times PercentRemaining / 100, cut
                // to an int by the cast; the width is unchanged.
                tempGauge = (decimal)this.pnlBlackBorder.Height * (this._deviceStatus.SuppliesStatus.BlackSupply.PercentRemaining / 100);
                this.blackCartridgeLabel.Size = new Size(this.blackCartridgeLabel.Size.Width, (int)tempGauge);
            }
            else
            {
                // No black supply reported: the black gauge and its panels are taken out of
                // pnlGasGauges.
                this.pnlGasGauges.Controls.Remove(this.blackCartridgeLabel);
                this.pnlGasGauges.Controls.Remove(this.pnlBlackBorder);
                this.pnlGasGauges.Controls.Remove(this.pnlBlack);
            }
            if (this._deviceStatus.SuppliesStatus.MagentaSupply != null)
            {
                tempGauge = (decimal)this.pnlMagentaBorder.Height * (this._deviceStatus.SuppliesStatus.MagentaSupply.PercentRemaining / 100);
                this.lblMagenta.Size = new Size(this.lblMagenta.Size.Width, (int)tempGauge);
            }
            else
            {
                this.pnlGasGauges.Controls.Remove(this.lblMagenta);
                this.pnlGasGauges.Controls.Remove(this.pnlMagentaBorder);
                this.pnlGasGauges.Controls.Remove(this.pnlMagenta);
            }
            if (this._deviceStatus.SuppliesStatus.YellowSupply != null)
            {
                tempGauge = (decimal)this.pnlYellowBorder.Height * (this._deviceStatus.SuppliesStatus.YellowSupply.PercentRemaining / 100);
                this.lblYellow.Size = new Size(this.lblYellow.Size.Width, (int)tempGauge);
            }
            else
            {
                this.pnlGasGauges.Controls.Remove(this.lblYellow);
                this.pnlGasGauges.Controls.Remove(this.pnlYellowBorder);
                this.pnlGasGauges.Controls.Remove(this.pnlYellow);
            }
            if (this._deviceStatus.SuppliesStatus.CyanSupply != null)
            {
                tempGauge = (decimal)this.pnlCyanBorder.Height * (this._deviceStatus.SuppliesStatus.CyanSupply.PercentRemaining / 100);
                this.lblCyan.Size = new Size(this.lblCyan.Size.Width, (int)tempGauge);
            }
            else
            {
                this.pnlGasGauges.Controls.Remove(this.lblCyan);
                this.pnlGasGauges.Controls.Remove(this.pnlCyanBorder);
                this.pnlGasGauges.Controls.Remove(this.pnlCyan);
            }
        }

        /// <summary>
        /// Fills the table rows from the device status page and the part numbers from the supplies
        /// page. When the device status page reports a colour, the supplies page has to report it
        /// too, since its PartNumber is read without a null check.
        /// </summary>
        private void PopulateCartridgeTable()
        {
            // Runs first so the name labels of the rows kept below are set from the supply state.
            DetermineSupplyState();
            if (this._deviceStatus.SuppliesStatus.BlackSupply != null)
            {
                // Percent is shown with a "%" suffix, so 40 becomes "40%"; the page count is shown
                // as is.
                this.lblDynBlackToner.Text = this._deviceStatus.SuppliesStatus.BlackSupply.PercentRemaining.ToString() + "%";
                this.lblDynBlackToner.AccessibleName = this._deviceStatus.SuppliesStatus.BlackSupply.PercentRemaining.ToString() + "%";
                this.lblDynApproxBlackPagesRemain.Text = this._deviceStatus.SuppliesStatus.BlackSupply.PagesRemaining.ToString();
                this.lblDynApproxBlackPagesRemain.AccessibleName = this._deviceStatus.SuppliesStatus.BlackSupply.PagesRemaining.ToString();
                this.lblDynBlackPartNo.Text = this._suppliesStatus.BlackSupply.PartNumber;
                this.lblDynBlackPartNo.AccessibleName = this._suppliesStatus.BlackSupply.PartNumber;
            }
            else
            {
                // Removing all four labels of the row leaves the column headings and the other
                // rows in place.
                this.pnlSuppliesInformation.Controls.Remove(this.lblBlackText);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynBlackToner);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynApproxBlackPagesRemain);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynBlackPartNo);
            }
            if (this._deviceStatus.SuppliesStatus.MagentaSupply != null)
            {
                this.lblDynMagentaToner.Text = this._deviceStatus.SuppliesStatus.MagentaSupply.PercentRemaining.ToString() + "%";
                this.lblDynMagentaToner.AccessibleName = this._deviceStatus.SuppliesStatus.MagentaSupply.PercentRemaining.ToString() + "%";
                this.lblDynApproxMagentaPagesRemain.Text = this._deviceStatus.SuppliesStatus.MagentaSupply.PagesRemaining.ToString();
                this.lblDynApproxMagentaPagesRemain.AccessibleName = this._deviceStatus.SuppliesStatus.MagentaSupply.PagesRemaining.ToString();
                this.lblDynMagentaPartNo.Text = this._suppliesStatus.MagentaSupply.PartNumber;
                this.lblDynMagentaPartNo.AccessibleName = this._suppliesStatus.MagentaSupply.PartNumber;
            }
            else
            {
                this.pnlSuppliesInformation.Controls.Remove(this.lblMagentaText);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynMagentaToner);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynApproxMagentaPagesRemain);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynMagentaPartNo);
            }
            if (this._deviceStatus.SuppliesStatus.YellowSupply != null)
            {
                this.lblDynYellowToner.Text = this._deviceStatus.SuppliesStatus.YellowSupply.PercentRemaining.ToString() + "%";
                this.lblDynYellowToner.AccessibleName = this._deviceStatus.SuppliesStatus.YellowSupply.PercentRemaining.ToString() + "%";
                this.lblDynApproxYellowPagesRemain.Text = this._deviceStatus.SuppliesStatus.YellowSupply.PagesRemaining.ToString();
                this.lblDynApproxYellowPagesRemain.AccessibleName = this._deviceStatus.SuppliesStatus.YellowSupply.PagesRemaining.ToString();
                this.lblDynYellowPartNo.Text = this._suppliesStatus.YellowSupply.PartNumber;
                this.lblDynYellowPartNo.AccessibleName = this._suppliesStatus.YellowSupply.PartNumber;
            }
            else
            {
                this.pnlSuppliesInformation.Controls.Remove(this.lblYellowText);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynYellowToner);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynApproxYellowPagesRemain);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynYellowPartNo);
            }
            if (this._deviceStatus.SuppliesStatus.CyanSupply != null)
            {
                this.lblDynCyanToner.Text = this._deviceStatus.SuppliesStatus.CyanSupply.PercentRemaining.ToString() + "%";
                this.lblDynCyanToner.AccessibleName = this._deviceStatus.SuppliesStatus.CyanSupply.PercentRemaining.ToString() + "%";
                this.lblDynApproxCyanPagesRemain.Text = this._deviceStatus.SuppliesStatus.CyanSupply.PagesRemaining.ToString();
                this.lblDynApproxCyanPagesRemain.AccessibleName = this._deviceStatus.SuppliesStatus.CyanSupply.PagesRemaining.ToString();
                this.lblDynCyanPartNo.Text = this._suppliesStatus.CyanSupply.PartNumber;
                this.lblDynCyanPartNo.AccessibleName = this._suppliesStatus.CyanSupply.PartNumber;
            }
            else
            {
                this.pnlSuppliesInformation.Controls.Remove(this.lblCyanText);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynCyanToner);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynApproxCyanPagesRemain);
                this.pnlSuppliesInformation.Controls.Remove(this.lblDynCyanPartNo);
            }
        }

        /// <summary>
        /// Only colours present on the supplies page get a name; a row kept by
        /// PopulateCartridgeTable whose colour is absent here keeps its designer text.
        /// </summary>
        private void DetermineSupplyState()
        {
            if (this._suppliesStatus.BlackSupply != null)
            {
                // The integer state is cast straight to SuppliesStatusStates; an out-of-range
                // integer passes the cast and reaches WriteSupplyName's default.
                WriteSupplyName(CartridgeTypes.BlackCartridge, (SuppliesStatusStates)this._suppliesStatus.BlackSupply.SuppliesStatus, this._resourceMgr);
            }
            if (this._suppliesStatus.MagentaSupply != null)
            {
                WriteSupplyName(CartridgeTypes.MagentaCartridge, (SuppliesStatusStates)this._suppliesStatus.MagentaSupply.SuppliesStatus, this._resourceMgr);
            }
            if (this._suppliesStatus.YellowSupply != null)
            {
                WriteSupplyName(CartridgeTypes.YellowCartridge, (SuppliesStatusStates)this._suppliesStatus.YellowSupply.SuppliesStatus, this._resourceMgr);
            }
            if (this._suppliesStatus.CyanSupply != null)
            {
                WriteSupplyName(CartridgeTypes.CyanCartridge, (SuppliesStatusStates)this._suppliesStatus.CyanSupply.SuppliesStatus, this._resourceMgr);
            }
        }

        /// <summary>
        /// Dispatches to one per-state writer. Used and UsedEOL share one writer; SupplyUnknown and
        /// any undefined value land in default and get the unknown description. Example: 8 is
        /// UsedEOL and goes to Used_Supply; 42 goes to Supply_Unknown.
        /// </summary>
        private void WriteSupplyName(CartridgeTypes cartridge, SuppliesStatusStates supplyState, StringFactory sf)
        {
            // use a switch on the supply state, and then determine which cartridge to write the name to, based upon the result
            switch (supplyState)
            {
                case SuppliesStatusStates.AuthenticHPSupply:
                    {
                        Authentic_HP_Supply(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.SupplyWrong:
                    {
                        Supply_Wrong(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.SupplyMissing:
                    {
                        Supply_Missing(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.BadELabel:
                    {
                        Bad_E_Label(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.MissingELabel:
                    {
                        Missing_E_Label(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.NonHPSupply:
                    {
                        Non_HP_Supply(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.Used:
                case SuppliesStatusStates.UsedEOL:
                    {
                        Used_Supply(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.NotDesignedFor:
                    {
                        NotDesignedFor_Supply(cartridge, sf);
                        break;
                    }
                case SuppliesStatusStates.Incompatible:
                    {
                        Incompatible_Supply(cartridge, sf);
                        break;
                    }
                default:
                    {
                        Supply_Unknown(cartridge, sf);
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes only the colour name, so the tooltip stays at the toner-out text set earlier in
        /// the pass unless DrawStatusIcons replaces it.
        /// </summary>
        private void Authentic_HP_Supply(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        break;
                    }
            }
        }

        /// <summary>
        /// Pattern for the state writers below: plain colour name plus a state-specific tooltip on
        /// both icons of that colour. Every call site passes _resourceMgr as sf, so mixing sf and
        /// _resourceMgr reads from the same factory.
        /// </summary>
        private void Supply_Wrong(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Cartridge_In_Wrong_Slot2"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Cartridge_In_Wrong_Slot2"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Cartridge_In_Wrong_Slot2"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Cartridge_In_Wrong_Slot2"));
                        break;
                    }
            }
        }

        /// <summary>
        /// Tooltip keys here differ per colour, unlike the single shared key the other state
        /// writers use.
        /// </summary>
        private void Supply_Missing(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Install_Black_Cartridge"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Install_Magenta_Cartridge"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Install_Yellow_Cartridge"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Install_Cyan_Cartridge"));
                        break;
                    }
            }
        }

        private void Bad_E_Label(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Error2"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Error2"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Error2"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Error2"));
                        break;
                    }
            }
        }

        private void Missing_E_Label(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Missing2"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Missing2"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Missing2"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Supply_Memory_Missing2"));
                        break;
                    }
            }
        }

        private void Incompatible_Supply(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Supply_Cartridge_Incompatible2"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Supply_Cartridge_Incompatible2"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Supply_Cartridge_Incompatible2"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Supply_Cartridge_Incompatible2"));
                        break;
                    }
            }
        }

        /// <summary>
        /// Unlike the other states, the name label itself changes to the non-IXVEVO wording rather
        /// than the plain colour name.
        /// </summary>
        private void Non_HP_Supply(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_NonHPBlackCartridgeDetected");
                        this.lblBlackText.AccessibleName = sf.GetString("res_NonHPBlackCartridgeDetected");
                        // The warranty note tooltip is one shared key for all four colours.
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Warranty_Detect_Note_spr04"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_NonHPMagentaCartridgeDetected");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_NonHPMagentaCartridgeDetected");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Warranty_Detect_Note_spr04"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_NonHPYellowCartridgeDetected");
                        this.lblYellowText.AccessibleName = sf.GetString("res_NonHPYellowCartridgeDetected");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Warranty_Detect_Note_spr04"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_NonHPCyanCartridgeDetected");
                        this.lblCyanText.AccessibleName = sf.GetString("res_NonHPCyanCartridgeDetected");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Warranty_Detect_Note_spr04"));
                        break;
                    }
            }
        }

        /// <summary>
        /// Reached for both Used and UsedEOL, so the two states get identical name and tooltip.
        /// </summary>
        private void Used_Supply(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Used_Description"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
						this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Used_Description"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Used_Description"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Used_Description"));
                        break;
                    }
            }
        }

        private void NotDesignedFor_Supply(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_NotDesignedForPrinter"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_NotDesignedForPrinter"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_NotDesignedForPrinter"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_NotDesignedForPrinter"));
                        break;
                    }
            }
        }

        /// <summary>
        /// Also the fallback for integer states outside the enum's defined values.
        /// </summary>
        private void Supply_Unknown(CartridgeTypes cartridge, StringFactory sf)
        {
            switch (cartridge)
            {
                case CartridgeTypes.BlackCartridge:
                    {
                        this.lblBlackText.Text = sf.GetString("res_black_print_cartridge");
                        this.lblBlackText.AccessibleName = sf.GetString("res_black_print_cartridge");
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_Unknown_Description"));
                        break;
                    }
                case CartridgeTypes.MagentaCartridge:
                    {
                        this.lblMagentaText.Text = sf.GetString("res_magenta_print_cartridge");
                        this.lblMagentaText.AccessibleName = sf.GetString("res_magenta_print_cartridge");
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_Unknown_Description"));
                        break;
                    }
                case CartridgeTypes.YellowCartridge:
                    {
                        this.lblYellowText.Text = sf.GetString("res_yellow_print_cartridge");
                        this.lblYellowText.AccessibleName = sf.GetString("res_yellow_print_cartridge");
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_Unknown_Description"));
                        break;
                    }
                case CartridgeTypes.CyanCartridge:
                    {
                        this.lblCyanText.Text = sf.GetString("res_cyan_print_cartridge");
                        this.lblCyanText.AccessibleName = sf.GetString("res_cyan_print_cartridge");
                        this.SetCyanIconToolTip(_resourceMgr.GetString("res_Unknown_Description"));
                        break;
                    }
            }
        }

        /// <summary>
        /// Keeps the table icon and the gauge-bar icon of one colour in step; each call replaces
        /// the previous text on both.
        /// </summary>
        private void SetYellowIconToolTip(string toolTipString)
        {
            this._controlToolTip.SetToolTip(this.lblYellowStatusImageInfo, toolTipString);
            this._controlToolTip.SetToolTip(this.lblYellowStatusImageBar, toolTipString);
        }

        private void SetCyanIconToolTip(string toolTipString)
        {
            this._controlToolTip.SetToolTip(this.lblCyanStatusImageInfo, toolTipString);
            this._controlToolTip.SetToolTip(this.lblCyanStatusImageBar, toolTipString);
        }

        private void SetBlackIconToolTip(string toolTipString)
        {
            this._controlToolTip.SetToolTip(this.lblBlackStatusImageInfo, toolTipString);
            this._controlToolTip.SetToolTip(this.lblBlackStatusImageBar, toolTipString);
        }

        private void SetMagentaIconToolTip(string toolTipString)
        {            
            this._controlToolTip.SetToolTip(this.lblMagentaStatusImageInfo, toolTipString);
            this._controlToolTip.SetToolTip(this.lblMagentaStatusImageBar, toolTipString);
        }

        /// <summary>
        /// Picks the image for a warning icon that is being shown. Any nonzero percent gives 1; 0%
        /// gives 2 unless the state is Used or UsedEOL, which gives 1. Examples: 0% and
        /// Incompatible gives 2, 0% and Used gives 1, 25% gives 1.
        /// </summary>
        private int SetIconImageIndex(decimal percent, SuppliesStatusStates supplyState)
        {
            int returnValue = 1;
            // if the supply state is the bad states, then set the 
            //corresponding error image, else whatever the percentage is
            if (percent == 0)
            {
                switch (supplyState)
                {
                    case SuppliesStatusStates.Used:
                    case SuppliesStatusStates.UsedEOL:
                        {
                            returnValue = 1;
                            break;
                        }
                    default:
                        {
                            returnValue = 2;
                            break;
                        }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Shows or hides the two warning icons of each colour. Unlike panel removals, Show and
        /// Hide are redone every pass, so an icon hidden after a refill comes back when the supply
        /// runs low again. As in PopulateCartridgeTable, a colour on the device status page has to
        /// exist on the supplies page as well.
        /// </summary>
        private void DrawStatusIcons()
        {
            decimal percentRemaining;
            if (this._deviceStatus.SuppliesStatus.BlackSupply != null)
            {
                percentRemaining = this._deviceStatus.SuppliesStatus.BlackSupply.PercentRemaining;
                // Shown when the supplies page flags low or the percent is exactly 0; 8% without
                // LowReached stays hidden.
                if (this._suppliesStatus.BlackSupply.LowReached || percentRemaining == 0)
                {
                    this.lblBlackStatusImageInfo.Show();
                    this.lblBlackStatusImageBar.Show();
                    // Both icons get the same image index from SetIconImageIndex.
                    this.lblBlackStatusImageBar.ImageIndex = this.lblBlackStatusImageInfo.ImageIndex = SetIconImageIndex(percentRemaining, (SuppliesStatusStates)this._suppliesStatus.BlackSupply.SuppliesStatus);
                    // set the popup icons on the gas gauge and exclamation
                    if (percentRemaining > 0)
                    {
                        // Low text only while some supply is left; at 0% the tooltip from the
                        // state writers or the toner-out default stays.
                        this.SetBlackIconToolTip(_resourceMgr.GetString("res_black_cartridge_low"));
                    }
                }
                else
                {
                    this.lblBlackStatusImageInfo.Hide();
                    this.lblBlackStatusImageBar.Hide();
                }
            }
            if (this._deviceStatus.SuppliesStatus.MagentaSupply != null)
            {
                percentRemaining = this._deviceStatus.SuppliesStatus.MagentaSupply.PercentRemaining;
                if (this._suppliesStatus.MagentaSupply.LowReached || percentRemaining == 0)
                {
                    this.lblMagentaStatusImageInfo.Show();
                    this.lblMagentaStatusImageBar.Show();
                    this.lblMagentaStatusImageBar.ImageIndex = this.lblMagentaStatusImageInfo.ImageIndex = SetIconImageIndex(percentRemaining, (SuppliesStatusStates)this._suppliesStatus.MagentaSupply.SuppliesStatus);
                    // set the popup icons on the gas gauge and exclamation
                    if (percentRemaining > 0)
                    {
                        this.SetMagentaIconToolTip(_resourceMgr.GetString("res_magenta_cartridge_low"));
                    }
                }
                else
                {
                    this.lblMagentaStatusImageInfo.Hide();
                    this.lblMagentaStatusImageBar.Hide();
                }
            }
            if (this._deviceStatus.SuppliesStatus.YellowSupply != null)
            {
                percentRemaining = this._deviceStatus.SuppliesStatus.YellowSupply.PercentRemaining;
                if (this._suppliesStatus.YellowSupply.LowReached || percentRemaining == 0)
                {
                    this.lblYellowStatusImageInfo.Show();
                    this.lblYellowStatusImageBar.Show();
                    this.lblYellowStatusImageBar.ImageIndex = this.lblYellowStatusImageInfo.ImageIndex = SetIconImageIndex(percentRemaining, (SuppliesStatusStates)this._suppliesStatus.YellowSupply.SuppliesStatus);
                    // set the popup icons on the gas gauge and exclamation
                    if (percentRemaining > 0)
                    {
                        this.SetYellowIconToolTip(_resourceMgr.GetString("res_yellow_cartridge_low"));
                    }
                }
                else
                {
                    this.lblYellowStatusImageInfo.Hide();
                    this.lblYellowStatusImageBar.Hide();
                }
            }
            if (this._deviceStatus.SuppliesStatus.CyanSupply != null)
            {
                percentRemaining = this._deviceStatus.SuppliesStatus.CyanSupply.PercentRemaining;
                if (this._suppliesStatus.CyanSupply.LowReached || percentRemaining == 0)
                {
                    this.lblCyanStatusImageInfo.Show();
                    this.lblCyanStatusImageBar.Show();
                    this.lblCyanStatusImageBar.ImageIndex = this.lblCyanStatusImageInfo.ImageIndex = SetIconImageIndex(percentRemaining, (SuppliesStatusStates)this._suppliesStatus.CyanSupply.SuppliesStatus);
                    // set the popup icons on the gas gauge and exclamation
                    if (percentRemaining > 0)
                    {
                        this.SetCyanIconToolTip(this._resourceMgr.GetString("res_cyan_cartridge_low"));
                    }
                }
                else
                {
                    this.lblCyanStatusImageInfo.Hide();
                    this.lblCyanStatusImageBar.Hide();
                }
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds imageList and printForm, which InitializeComponent created with it,
			// so disposing it releases them with the control.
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
		/// Designer layout: sizes, positions and docking come from the resource file through
		/// ApplyResources. The status labels are added in the order msg3, msg2, msg1, which is the
		/// order RestoreStatusLabel rebuilds. The print dialog's document is printForm, whose body
		/// is mainPanel.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceStatusControl));
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlSuppliesInformation = new Toolkit.FrameworkTools.RTLPanel();
            this.lblDynBlackPartNo = new System.Windows.Forms.Label();
            this.lblBlackText = new System.Windows.Forms.Label();
            this.lblDynBlackToner = new System.Windows.Forms.Label();
            this.lblDynApproxBlackPagesRemain = new System.Windows.Forms.Label();
            this.lblDynMagentaToner = new System.Windows.Forms.Label();
            this.lblMagentaText = new System.Windows.Forms.Label();
            this.lblDynMagentaPartNo = new System.Windows.Forms.Label();
            this.lblDynApproxMagentaPagesRemain = new System.Windows.Forms.Label();
            this.lblCyanStatusImageInfo = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lblPagesRemainingMsg = new System.Windows.Forms.Label();
            this.lblEstimateOnlyMsg = new System.Windows.Forms.Label();
            this.pnlSuppliesInfoTitle = new System.Windows.Forms.Panel();
            this.lblSuppliesInfo = new System.Windows.Forms.Label();
            this.pnlGasGaugeSeparator = new Toolkit.FrameworkTools.RTLPanel();
            this.lblMagentaStatusImageBar = new System.Windows.Forms.Label();
            this.lblBlackStatusImageBar = new System.Windows.Forms.Label();
            this.lblCyanStatusImageBar = new System.Windows.Forms.Label();
            this.lblYellowStatusImageBar = new System.Windows.Forms.Label();
            this.lblPartNo = new System.Windows.Forms.Label();
            this.lblDynYellowPartNo = new System.Windows.Forms.Label();
            this.lblPercentRemaining = new System.Windows.Forms.Label();
            this.lblColorHeader = new System.Windows.Forms.Label();
            this.lblDynYellowToner = new System.Windows.Forms.Label();
            this.lblYellowText = new System.Windows.Forms.Label();
            this.lblApproxPagesRemain = new System.Windows.Forms.Label();
            this.lblDynApproxYellowPagesRemain = new System.Windows.Forms.Label();
            this.lblYellowStatusImageInfo = new System.Windows.Forms.Label();
            this.lblDynCyanPartNo = new System.Windows.Forms.Label();
            this.lblDynApproxCyanPagesRemain = new System.Windows.Forms.Label();
            this.lblDynCyanToner = new System.Windows.Forms.Label();
            this.lblCyanText = new System.Windows.Forms.Label();
            this.lblMagentaStatusImageInfo = new System.Windows.Forms.Label();
            this.lblBlackStatusImageInfo = new System.Windows.Forms.Label();
            this.pnlSuppliesStatusData = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlGasGauges = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlYellow = new System.Windows.Forms.Panel();
            this.pnlYellowBorder = new System.Windows.Forms.Panel();
            this.lblYellow = new System.Windows.Forms.Label();
            this.pnlMagenta = new System.Windows.Forms.Panel();
            this.pnlMagentaBorder = new System.Windows.Forms.Panel();
            this.lblMagenta = new System.Windows.Forms.Label();
            this.pnlCyan = new System.Windows.Forms.Panel();
            this.pnlCyanBorder = new System.Windows.Forms.Panel();
            this.lblCyan = new System.Windows.Forms.Label();
            this.pnlBlack = new System.Windows.Forms.Panel();
            this.pnlBlackBorder = new System.Windows.Forms.Panel();
            this.blackCartridgeLabel = new System.Windows.Forms.Label();
            this.pnlGasGaugeImage = new System.Windows.Forms.Panel();
            this.imgGasGauge = new System.Windows.Forms.PictureBox();
            this.pnlSuppliesStatusSeparator = new System.Windows.Forms.Panel();
            this.pnlSuppliesStatus = new System.Windows.Forms.Panel();
            this.suppliesStatusLabel = new System.Windows.Forms.Label();
            this.pnlDeviceStatus = new Toolkit.FrameworkTools.RTLPanel();
            this.picturePrinterImage = new System.Windows.Forms.PictureBox();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.pnlStatusMessages = new Toolkit.FrameworkTools.RTLPanel();
            this.lblStatusMsg3 = new System.Windows.Forms.Label();
            this.lblStatusMsg2 = new System.Windows.Forms.Label();
            this.lblStatusMsg1 = new System.Windows.Forms.Label();
            this.productInfoTextPanel = new System.Windows.Forms.Panel();
            this.productInfoLabelPanel = new System.Windows.Forms.Panel();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel.SuspendLayout();
            this.pnlSuppliesInformation.SuspendLayout();
            this.pnlSuppliesInfoTitle.SuspendLayout();
            this.pnlGasGaugeSeparator.SuspendLayout();
            this.pnlSuppliesStatusData.SuspendLayout();
            this.pnlGasGauges.SuspendLayout();
            this.pnlYellow.SuspendLayout();
            this.pnlYellowBorder.SuspendLayout();
            this.pnlMagenta.SuspendLayout();
            this.pnlMagentaBorder.SuspendLayout();
            this.pnlCyan.SuspendLayout();
            this.pnlCyanBorder.SuspendLayout();
            this.pnlBlack.SuspendLayout();
            this.pnlBlackBorder.SuspendLayout();
            this.pnlGasGaugeImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgGasGauge)).BeginInit();
            this.pnlSuppliesStatus.SuspendLayout();
            this.pnlDeviceStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePrinterImage)).BeginInit();
            this.pnlStatusMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.pnlSuppliesInformation);
            this.mainPanel.Controls.Add(this.pnlSuppliesStatusData);
            this.mainPanel.Controls.Add(this.pnlSuppliesStatus);
            this.mainPanel.Controls.Add(this.pnlDeviceStatus);
            this.mainPanel.Name = "mainPanel";
            // 
            // pnlSuppliesInformation
            // 
            this.pnlSuppliesInformation.BackColor = System.Drawing.Color.White;
            this.pnlSuppliesInformation.Controls.Add(this.lblDynBlackPartNo);
            this.pnlSuppliesInformation.Controls.Add(this.lblBlackText);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynBlackToner);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynApproxBlackPagesRemain);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynMagentaToner);
            this.pnlSuppliesInformation.Controls.Add(this.lblMagentaText);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynMagentaPartNo);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynApproxMagentaPagesRemain);
            this.pnlSuppliesInformation.Controls.Add(this.lblCyanStatusImageInfo);
            this.pnlSuppliesInformation.Controls.Add(this.lblPagesRemainingMsg);
            this.pnlSuppliesInformation.Controls.Add(this.lblEstimateOnlyMsg);
            this.pnlSuppliesInformation.Controls.Add(this.pnlSuppliesInfoTitle);
            this.pnlSuppliesInformation.Controls.Add(this.pnlGasGaugeSeparator);
            this.pnlSuppliesInformation.Controls.Add(this.lblPartNo);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynYellowPartNo);
            this.pnlSuppliesInformation.Controls.Add(this.lblPercentRemaining);
            this.pnlSuppliesInformation.Controls.Add(this.lblColorHeader);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynYellowToner);
            this.pnlSuppliesInformation.Controls.Add(this.lblYellowText);
            this.pnlSuppliesInformation.Controls.Add(this.lblApproxPagesRemain);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynApproxYellowPagesRemain);
            this.pnlSuppliesInformation.Controls.Add(this.lblYellowStatusImageInfo);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynCyanPartNo);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynApproxCyanPagesRemain);
            this.pnlSuppliesInformation.Controls.Add(this.lblDynCyanToner);
            this.pnlSuppliesInformation.Controls.Add(this.lblCyanText);
            this.pnlSuppliesInformation.Controls.Add(this.lblMagentaStatusImageInfo);
            this.pnlSuppliesInformation.Controls.Add(this.lblBlackStatusImageInfo);
            resources.ApplyResources(this.pnlSuppliesInformation, "pnlSuppliesInformation");
            this.pnlSuppliesInformation.Name = "pnlSuppliesInformation";
            // 
            // lblDynBlackPartNo
            // 
            this.lblDynBlackPartNo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynBlackPartNo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynBlackPartNo, "lblDynBlackPartNo");
            this.lblDynBlackPartNo.Name = "lblDynBlackPartNo";
            // 
            // lblBlackText
            // 
            this.lblBlackText.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblBlackText.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblBlackText, "lblBlackText");
            this.lblBlackText.Name = "lblBlackText";
            // 
            // lblDynBlackToner
            // 
            this.lblDynBlackToner.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynBlackToner.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynBlackToner, "lblDynBlackToner");
            this.lblDynBlackToner.Name = "lblDynBlackToner";
            // 
            // lblDynApproxBlackPagesRemain
            // 
            this.lblDynApproxBlackPagesRemain.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynApproxBlackPagesRemain.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynApproxBlackPagesRemain, "lblDynApproxBlackPagesRemain");
            this.lblDynApproxBlackPagesRemain.Name = "lblDynApproxBlackPagesRemain";
            // 
            // lblDynMagentaToner
            // 
            this.lblDynMagentaToner.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynMagentaToner.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynMagentaToner, "lblDynMagentaToner");
            this.lblDynMagentaToner.Name = "lblDynMagentaToner";
            // 
            // lblMagentaText
            // 
            this.lblMagentaText.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblMagentaText.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblMagentaText, "lblMagentaText");
            this.lblMagentaText.Name = "lblMagentaText";
            // 
            // lblDynMagentaPartNo
            // 
            this.lblDynMagentaPartNo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynMagentaPartNo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynMagentaPartNo, "lblDynMagentaPartNo");
            this.lblDynMagentaPartNo.Name = "lblDynMagentaPartNo";
            // 
            // lblDynApproxMagentaPagesRemain
            // 
            this.lblDynApproxMagentaPagesRemain.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynApproxMagentaPagesRemain.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynApproxMagentaPagesRemain, "lblDynApproxMagentaPagesRemain");
            this.lblDynApproxMagentaPagesRemain.Name = "lblDynApproxMagentaPagesRemain";
            // 
            // lblCyanStatusImageInfo
            // 
            this.lblCyanStatusImageInfo.BackColor = System.Drawing.Color.White;
            this.lblCyanStatusImageInfo.ImageList = this.imageList;
            resources.ApplyResources(this.lblCyanStatusImageInfo, "lblCyanStatusImageInfo");
            this.lblCyanStatusImageInfo.Name = "lblCyanStatusImageInfo";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            // 
            // lblPagesRemainingMsg
            // 
            this.lblPagesRemainingMsg.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblPagesRemainingMsg, "lblPagesRemainingMsg");
            this.lblPagesRemainingMsg.Name = "lblPagesRemainingMsg";
            // 
            // lblEstimateOnlyMsg
            // 
            this.lblEstimateOnlyMsg.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblEstimateOnlyMsg, "lblEstimateOnlyMsg");
            this.lblEstimateOnlyMsg.Name = "lblEstimateOnlyMsg";
            // 
            // pnlSuppliesInfoTitle
            // 
            this.pnlSuppliesInfoTitle.BackColor = System.Drawing.Color.White;
            this.pnlSuppliesInfoTitle.Controls.Add(this.lblSuppliesInfo);
            resources.ApplyResources(this.pnlSuppliesInfoTitle, "pnlSuppliesInfoTitle");
            this.pnlSuppliesInfoTitle.Name = "pnlSuppliesInfoTitle";
            // 
            // lblSuppliesInfo
            // 
            this.lblSuppliesInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblSuppliesInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblSuppliesInfo, "lblSuppliesInfo");
            this.lblSuppliesInfo.ForeColor = System.Drawing.Color.White;
            this.lblSuppliesInfo.Name = "lblSuppliesInfo";
            // 
            // pnlGasGaugeSeparator
            // 
            this.pnlGasGaugeSeparator.BackColor = System.Drawing.Color.White;
            this.pnlGasGaugeSeparator.Controls.Add(this.lblMagentaStatusImageBar);
            this.pnlGasGaugeSeparator.Controls.Add(this.lblBlackStatusImageBar);
            this.pnlGasGaugeSeparator.Controls.Add(this.lblCyanStatusImageBar);
            this.pnlGasGaugeSeparator.Controls.Add(this.lblYellowStatusImageBar);
            resources.ApplyResources(this.pnlGasGaugeSeparator, "pnlGasGaugeSeparator");
            this.pnlGasGaugeSeparator.Name = "pnlGasGaugeSeparator";
            // 
            // lblMagentaStatusImageBar
            // 
            this.lblMagentaStatusImageBar.ImageList = this.imageList;
            resources.ApplyResources(this.lblMagentaStatusImageBar, "lblMagentaStatusImageBar");
            this.lblMagentaStatusImageBar.Name = "lblMagentaStatusImageBar";
            // 
            // lblBlackStatusImageBar
            // 
            this.lblBlackStatusImageBar.ImageList = this.imageList;
            resources.ApplyResources(this.lblBlackStatusImageBar, "lblBlackStatusImageBar");
            this.lblBlackStatusImageBar.Name = "lblBlackStatusImageBar";
            // 
            // lblCyanStatusImageBar
            // 
            this.lblCyanStatusImageBar.ImageList = this.imageList;
            resources.ApplyResources(this.lblCyanStatusImageBar, "lblCyanStatusImageBar");
            this.lblCyanStatusImageBar.Name = "lblCyanStatusImageBar";
            // 
            // lblYellowStatusImageBar
            // 
            this.lblYellowStatusImageBar.ImageList = this.imageList;
            resources.ApplyResources(this.lblYellowStatusImageBar, "lblYellowStatusImageBar");
            this.lblYellowStatusImageBar.Name = "lblYellowStatusImageBar";
            // 
            // lblPartNo
            // 
            this.lblPartNo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblPartNo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblPartNo, "lblPartNo");
            this.lblPartNo.Name = "lblPartNo";
            // 
            // lblDynYellowPartNo
            // 
            this.lblDynYellowPartNo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynYellowPartNo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynYellowPartNo, "lblDynYellowPartNo");
            this.lblDynYellowPartNo.Name = "lblDynYellowPartNo";
            // 
            // lblPercentRemaining
            // 
            this.lblPercentRemaining.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblPercentRemaining.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblPercentRemaining, "lblPercentRemaining");
            this.lblPercentRemaining.Name = "lblPercentRemaining";
            // 
            // lblColorHeader
            // 
            this.lblColorHeader.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblColorHeader.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblColorHeader, "lblColorHeader");
            this.lblColorHeader.Name = "lblColorHeader";
            // 
            // lblDynYellowToner
            // 
            this.lblDynYellowToner.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynYellowToner.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynYellowToner, "lblDynYellowToner");
            this.lblDynYellowToner.Name = "lblDynYellowToner";
            // 
            // lblYellowText
            // 
            this.lblYellowText.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblYellowText.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblYellowText, "lblYellowText");
            this.lblYellowText.Name = "lblYellowText";
            // 
            // lblApproxPagesRemain
            // 
            this.lblApproxPagesRemain.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblApproxPagesRemain.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblApproxPagesRemain, "lblApproxPagesRemain");
            this.lblApproxPagesRemain.Name = "lblApproxPagesRemain";
            // 
            // lblDynApproxYellowPagesRemain
            // 
            this.lblDynApproxYellowPagesRemain.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynApproxYellowPagesRemain.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynApproxYellowPagesRemain, "lblDynApproxYellowPagesRemain");
            this.lblDynApproxYellowPagesRemain.Name = "lblDynApproxYellowPagesRemain";
            // 
            // lblYellowStatusImageInfo
            // 
            this.lblYellowStatusImageInfo.BackColor = System.Drawing.Color.White;
            this.lblYellowStatusImageInfo.ImageList = this.imageList;
            resources.ApplyResources(this.lblYellowStatusImageInfo, "lblYellowStatusImageInfo");
            this.lblYellowStatusImageInfo.Name = "lblYellowStatusImageInfo";
            // 
            // lblDynCyanPartNo
            // 
            this.lblDynCyanPartNo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynCyanPartNo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynCyanPartNo, "lblDynCyanPartNo");
            this.lblDynCyanPartNo.Name = "lblDynCyanPartNo";
            // 
            // lblDynApproxCyanPagesRemain
            // 
            this.lblDynApproxCyanPagesRemain.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynApproxCyanPagesRemain.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynApproxCyanPagesRemain, "lblDynApproxCyanPagesRemain");
            this.lblDynApproxCyanPagesRemain.Name = "lblDynApproxCyanPagesRemain";
            // 
            // lblDynCyanToner
            // 
            this.lblDynCyanToner.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblDynCyanToner.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblDynCyanToner, "lblDynCyanToner");
            this.lblDynCyanToner.Name = "lblDynCyanToner";
            // 
            // lblCyanText
            // 
            this.lblCyanText.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblCyanText.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblCyanText, "lblCyanText");
            this.lblCyanText.Name = "lblCyanText";
            // 
            // lblMagentaStatusImageInfo
            // 
            this.lblMagentaStatusImageInfo.BackColor = System.Drawing.Color.White;
            this.lblMagentaStatusImageInfo.ImageList = this.imageList;
            resources.ApplyResources(this.lblMagentaStatusImageInfo, "lblMagentaStatusImageInfo");
            this.lblMagentaStatusImageInfo.Name = "lblMagentaStatusImageInfo";
            // 
            // lblBlackStatusImageInfo
            // 
            this.lblBlackStatusImageInfo.BackColor = System.Drawing.Color.White;
            this.lblBlackStatusImageInfo.ImageList = this.imageList;
            resources.ApplyResources(this.lblBlackStatusImageInfo, "lblBlackStatusImageInfo");
            this.lblBlackStatusImageInfo.Name = "lblBlackStatusImageInfo";
            // 
            // pnlSuppliesStatusData
            // 
            this.pnlSuppliesStatusData.Controls.Add(this.pnlGasGauges);
            this.pnlSuppliesStatusData.Controls.Add(this.pnlGasGaugeImage);
            this.pnlSuppliesStatusData.Controls.Add(this.pnlSuppliesStatusSeparator);
            resources.ApplyResources(this.pnlSuppliesStatusData, "pnlSuppliesStatusData");
            this.pnlSuppliesStatusData.Name = "pnlSuppliesStatusData";
            // 
            // pnlGasGauges
            // 
            this.pnlGasGauges.Controls.Add(this.pnlYellow);
            this.pnlGasGauges.Controls.Add(this.pnlMagenta);
            this.pnlGasGauges.Controls.Add(this.pnlCyan);
            this.pnlGasGauges.Controls.Add(this.pnlBlack);
            resources.ApplyResources(this.pnlGasGauges, "pnlGasGauges");
            this.pnlGasGauges.Name = "pnlGasGauges";
            // 
            // pnlYellow
            // 
            this.pnlYellow.Controls.Add(this.pnlYellowBorder);
            resources.ApplyResources(this.pnlYellow, "pnlYellow");
            this.pnlYellow.Name = "pnlYellow";
            // 
            // pnlYellowBorder
            // 
            this.pnlYellowBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlYellowBorder.Controls.Add(this.lblYellow);
            resources.ApplyResources(this.pnlYellowBorder, "pnlYellowBorder");
            this.pnlYellowBorder.Name = "pnlYellowBorder";
            // 
            // lblYellow
            // 
            this.lblYellow.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.lblYellow.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.lblYellow, "lblYellow");
            this.lblYellow.ForeColor = System.Drawing.Color.Transparent;
            this.lblYellow.Name = "lblYellow";
            // 
            // pnlMagenta
            // 
            this.pnlMagenta.Controls.Add(this.pnlMagentaBorder);
            resources.ApplyResources(this.pnlMagenta, "pnlMagenta");
            this.pnlMagenta.Name = "pnlMagenta";
            // 
            // pnlMagentaBorder
            // 
            this.pnlMagentaBorder.BackColor = System.Drawing.Color.White;
            this.pnlMagentaBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMagentaBorder.Controls.Add(this.lblMagenta);
            resources.ApplyResources(this.pnlMagentaBorder, "pnlMagentaBorder");
            this.pnlMagentaBorder.Name = "pnlMagentaBorder";
            // 
            // lblMagenta
            // 
            this.lblMagenta.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.lblMagenta.BackColor = System.Drawing.Color.Magenta;
            resources.ApplyResources(this.lblMagenta, "lblMagenta");
            this.lblMagenta.ForeColor = System.Drawing.Color.Transparent;
            this.lblMagenta.Name = "lblMagenta";
            // 
            // pnlCyan
            // 
            this.pnlCyan.Controls.Add(this.pnlCyanBorder);
            resources.ApplyResources(this.pnlCyan, "pnlCyan");
            this.pnlCyan.Name = "pnlCyan";
            // 
            // pnlCyanBorder
            // 
            this.pnlCyanBorder.BackColor = System.Drawing.Color.White;
            this.pnlCyanBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCyanBorder.Controls.Add(this.lblCyan);
            resources.ApplyResources(this.pnlCyanBorder, "pnlCyanBorder");
            this.pnlCyanBorder.Name = "pnlCyanBorder";
            // 
            // lblCyan
            // 
            this.lblCyan.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.lblCyan.BackColor = System.Drawing.Color.Cyan;
            resources.ApplyResources(this.lblCyan, "lblCyan");
            this.lblCyan.ForeColor = System.Drawing.Color.Transparent;
            this.lblCyan.Name = "lblCyan";
            // 
            // pnlBlack
            // 
            this.pnlBlack.Controls.Add(this.pnlBlackBorder);
            resources.ApplyResources(this.pnlBlack, "pnlBlack");
            this.pnlBlack.Name = "pnlBlack";
            // 
            // pnlBlackBorder
            // 
            this.pnlBlackBorder.BackColor = System.Drawing.Color.White;
            this.pnlBlackBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBlackBorder.Controls.Add(this.blackCartridgeLabel);
            resources.ApplyResources(this.pnlBlackBorder, "pnlBlackBorder");
            this.pnlBlackBorder.Name = "pnlBlackBorder";
            // 
            // blackCartridgeLabel
            // 
            this.blackCartridgeLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.blackCartridgeLabel.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.blackCartridgeLabel, "blackCartridgeLabel");
            this.blackCartridgeLabel.ForeColor = System.Drawing.Color.Transparent;
            this.blackCartridgeLabel.Name = "blackCartridgeLabel";
            // 
            // pnlGasGaugeImage
            // 
            this.pnlGasGaugeImage.Controls.Add(this.imgGasGauge);
            resources.ApplyResources(this.pnlGasGaugeImage, "pnlGasGaugeImage");
            this.pnlGasGaugeImage.Name = "pnlGasGaugeImage";
            // 
            // imgGasGauge
            // 
            this.imgGasGauge.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.imgGasGauge.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.imgGasGauge, "imgGasGauge");
            this.imgGasGauge.Name = "imgGasGauge";
            this.imgGasGauge.TabStop = false;
            // 
            // pnlSuppliesStatusSeparator
            // 
            resources.ApplyResources(this.pnlSuppliesStatusSeparator, "pnlSuppliesStatusSeparator");
            this.pnlSuppliesStatusSeparator.Name = "pnlSuppliesStatusSeparator";
            // 
            // pnlSuppliesStatus
            // 
            this.pnlSuppliesStatus.Controls.Add(this.suppliesStatusLabel);
            resources.ApplyResources(this.pnlSuppliesStatus, "pnlSuppliesStatus");
            this.pnlSuppliesStatus.Name = "pnlSuppliesStatus";
            // 
            // suppliesStatusLabel
            // 
            this.suppliesStatusLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.suppliesStatusLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.suppliesStatusLabel, "suppliesStatusLabel");
            this.suppliesStatusLabel.ForeColor = System.Drawing.Color.White;
            this.suppliesStatusLabel.Name = "suppliesStatusLabel";
            // 
            // pnlDeviceStatus
            // 
            this.pnlDeviceStatus.Controls.Add(this.picturePrinterImage);
            this.pnlDeviceStatus.Controls.Add(this.lblDriverName);
            this.pnlDeviceStatus.Controls.Add(this.statusLabel);
            this.pnlDeviceStatus.Controls.Add(this.pnlStatusMessages);
            resources.ApplyResources(this.pnlDeviceStatus, "pnlDeviceStatus");
            this.pnlDeviceStatus.Name = "pnlDeviceStatus";
            // 
            // picturePrinterImage
            // 
            this.picturePrinterImage.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            resources.ApplyResources(this.picturePrinterImage, "picturePrinterImage");
            this.picturePrinterImage.Name = "picturePrinterImage";
            this.picturePrinterImage.TabStop = false;
            // 
            // lblDriverName
            // 
            this.lblDriverName.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblDriverName, "lblDriverName");
            this.lblDriverName.Name = "lblDriverName";
            // 
            // statusLabel
            // 
            this.statusLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.statusLabel, "statusLabel");
            this.statusLabel.Name = "statusLabel";
            // 
            // pnlStatusMessages
            // 
            this.pnlStatusMessages.Controls.Add(this.lblStatusMsg3);
            this.pnlStatusMessages.Controls.Add(this.lblStatusMsg2);
            this.pnlStatusMessages.Controls.Add(this.lblStatusMsg1);
            resources.ApplyResources(this.pnlStatusMessages, "pnlStatusMessages");
            this.pnlStatusMessages.Name = "pnlStatusMessages";
            // 
            // lblStatusMsg3
            // 
            this.lblStatusMsg3.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblStatusMsg3, "lblStatusMsg3");
            this.lblStatusMsg3.Name = "lblStatusMsg3";
            // 
            // lblStatusMsg2
            // 
            this.lblStatusMsg2.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblStatusMsg2, "lblStatusMsg2");
            this.lblStatusMsg2.Name = "lblStatusMsg2";
            // 
            // lblStatusMsg1
            // 
            this.lblStatusMsg1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblStatusMsg1, "lblStatusMsg1");
            this.lblStatusMsg1.Name = "lblStatusMsg1";
            // 
            // productInfoTextPanel
            // 
            resources.ApplyResources(this.productInfoTextPanel, "productInfoTextPanel");
            this.productInfoTextPanel.Name = "productInfoTextPanel";
            // 
            // productInfoLabelPanel
            // 
            resources.ApplyResources(this.productInfoLabelPanel, "productInfoLabelPanel");
            this.productInfoLabelPanel.Name = "productInfoLabelPanel";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printForm;
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // DeviceStatusControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "DeviceStatusControl";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.pnlSuppliesInformation.ResumeLayout(false);
            this.pnlSuppliesInfoTitle.ResumeLayout(false);
            this.pnlGasGaugeSeparator.ResumeLayout(false);
            this.pnlSuppliesStatusData.ResumeLayout(false);
            this.pnlGasGauges.ResumeLayout(false);
            this.pnlYellow.ResumeLayout(false);
            this.pnlYellowBorder.ResumeLayout(false);
            this.pnlMagenta.ResumeLayout(false);
            this.pnlMagentaBorder.ResumeLayout(false);
            this.pnlCyan.ResumeLayout(false);
            this.pnlCyanBorder.ResumeLayout(false);
            this.pnlBlack.ResumeLayout(false);
            this.pnlBlackBorder.ResumeLayout(false);
            this.pnlGasGaugeImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgGasGauge)).EndInit();
            this.pnlSuppliesStatus.ResumeLayout(false);
            this.pnlDeviceStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePrinterImage)).EndInit();
            this.pnlStatusMessages.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Prints the control's main panel after the user confirms the print dialog; cancelling
        /// prints nothing.
        /// </summary>
        private void PrintDeviceStatusControl()
        {
            // Asks for the extended print dialog style.
            printDialog.UseEXDialog = true;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // StandardPrintController prints without a progress window.
                printForm.PrintController = new StandardPrintController();
                // A new header carrying the res_Device_Status text is built for each print.
                printForm.HeaderContainer = new PrintHeader(_resourceMgr.GetString("res_Device_Status"));
                printForm.PrinterSettings = printDialog.PrinterSettings;
                try
                {
                    printForm.Print();
                }
                catch (Exception ex)
                {
                    // A failed print is only written to debug output; the user gets no message and
                    // the exception does not leave this method.
                    DebugOutput.WriteLine("DeviceStatusControl.PrintDeviceStatusControl(): {0}", (byte)3, ex.Message);
                }
            }
        }

        #region IPrintablePage Members

        /// <summary>
        /// IPrintablePage entry point; all the work happens in PrintDeviceStatusControl.
        /// </summary>
        public void PrintPage()
        {
            PrintDeviceStatusControl();
        }

        #endregion

        #region IRefreshable Members

		/// <summary>
		/// Re-reads the device and redraws; on failure the error dialog is given the device's Model
		/// as context.
		/// </summary>
		public void RefreshSettings()
		{
			// reinitializes the control's settings by refreshing the device
            InitializeControls();
			// if an error occurred raise an error dialog
            if (_error != null)
            {
                // _error has to hold a decimal integer here; a non-numeric code makes Int32.Parse
                // throw FormatException.
                ErrorManager.ShowAndLogError(Int32.Parse(_error), _theDevice.Model);
            }
		}

		#endregion

        #region IPageTimer Members

        /// <summary>
        /// Timer-driven refresh that runs only while the device has a pageRefresh entry set to
        /// true; Contains is checked first so an absent key is never read through the indexer.
        /// </summary>
        public void ProcessPageTimer()
        {
            if (_theDevice.Contains("pageRefresh") && (bool)_theDevice["pageRefresh"])
            {
                this.InitializeControls();
                if (_error != null)
                {
                    // if an error occurred then this means that the device is either offline or no
                    // longer exists
                    // parse error code to network port code of 0
                    DeviceStatusPageDeviceStatus tempStatus = new DeviceStatusPageDeviceStatus();
                    // On failure a one-entry status list with code 0 and priority 0 is built, so
                    // WriteStatus replaces the status lines with the processor's text for that
                    // code while the rest of the screen keeps its old values.
                    StatusListDefinitions tempStatusList = new StatusListDefinitions();
                    tempStatusList.Code = 0;
                    tempStatusList.Priority = 0;
                    tempStatus.StatusList = new StatusListDefinitions[1];
                    // SetValue at index 0 fills the single slot of the new array.
                    tempStatus.StatusList.SetValue(tempStatusList, 0);
                    WriteStatus(tempStatus);
                    // Cleared so a timer failure is neither shown as a dialog nor returned later
                    // by RetrieveError; RefreshSettings still reports its own failures.
                    _error = null;
                }
            }
        }

        #endregion

        #region IDeviceError Members

        /// <summary>
        /// Returns the code left by the last pass, or null; after a ProcessPageTimer pass that ran
        /// InitializeControls it is null even when that pass failed.
        /// </summary>
        public string RetrieveError()
        {
            return _error;
        }

        #endregion
    }
}
