/*
 * Shows and edits a device's print density settings in sixteen drop-down lists: contrast,
 * highlight, midtone and shadow values for cyan, magenta, yellow and black. The ClientDevice
 * constructor localizes the page, loads the static tree (the source of each setting's allowed
 * range) and the dynamic Density object, then fills every list through the mapper. Any list change
 * or toggle of the restore-defaults box enables Apply, and an enabled Apply is the page's only
 * sign of unsaved changes. Apply either sends a restore request and reloads the page, or parses
 * each list's text back into Density and writes it to the device. Device errors are kept in _error
 * as a numeric code string, shown through ErrorManager and returned by RetrieveError. The control
 * also prints its main panel, opens a help topic and asks before a page switch drops unsaved
 * changes.
 */
using System;
using System.Collections.Specialized;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using Tools.Utilities;

using Toolkit.DeviceEnumeration;
using Toolkit.AppTools;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.ErrorHandling;
using Toolkit.FrameworkUI;
using Toolkit.FrameworkTools;
using System.Globalization;

namespace Toolkit.TeldeDex
{
    ///	<summary>
    ///	Control object for Print Density page
    ///	</summary>
    public class PrintDensityControl : UserControl, IPrintablePage, INeedsHelp, IRefreshable, IPageSwitch, IDeviceError
    {

        #region Data
        /// <summary>
        /// Every device call here goes through this object: the static tree, the Density object,
        /// restore and save requests, help lookup, and the model passed to error reporting. It
        /// stays null when the parameterless constructor is used, so only the ClientDevice
        /// constructor leaves the control ready for those calls.
        /// </summary>
        ClientDevice _theDevice;

        ///	<summary>
        /// Error code passed from the device
        /// </summary>
        public string _error;

        ///	<summary>
        /// The density values
        /// </summary>
        StaticTree _staticTree;

        /// <summary>
        /// Density object used to get/set the density.
        /// </summary>
        Density _density;

        /// <summary>
        /// Map my enumerators from the device to what I want displayed
        /// in the combobox
        /// </summary>
        ComboBoxEnumEntryMapper _mapper;

        ///	<summary>
        /// Print Dialog
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog;

        ///	<summary>
        /// Default print form
        /// </summary>
        private TMGDevelopment.Windows.Forms.PrintForm printForm;

        /// <summary>
        /// Main panel of the control, everything is inside of this
        /// </summary>
        private RTLPanel mainPanel;

        /// <summary>
        /// Panel to hold the contrast controls
        /// </summary>
        private RTLPanel pnlContrasts;

        /// <summary>
        /// Panel to hold the contrast inputs
        /// </summary>
        private RTLPanel pnlContrastSettings;

        /// <summary>
        /// Panel to hold the Highlights label
        /// </summary>
        private RTLPanel pnlHighlights;

        /// <summary>
        /// Panel to hold the Highlight controls
        /// </summary>
        private RTLPanel pnlHighlightSettings;

        /// <summary>
        /// Panel to hold the Midtone input controls
        /// </summary>
        private RTLPanel pnlMidtoneSettings;

        /// <summary>
        /// Panel to hold the Midtone label
        /// </summary>
        private RTLPanel pnlMidtones;

        /// <summary>
        /// Panel to hold the Shadow label
        /// </summary>
        private RTLPanel pnlShadows;

        /// <summary>
        /// Panel to hold the Shadow input controls
        /// </summary>
        private RTLPanel pnlShadowSettings;

        /// <summary>
        /// Label for the contrast panel
        /// </summary>
        private Label lblContrasts;

        /// <summary>
        /// Label for the Highlight panel
        /// </summary>
        private Label lblHighlights;

        /// <summary>
        /// Label for the Midtone panel
        /// </summary>
        private Label lblMidtones;

        /// <summary>
        /// Label for the Shadow panel
        /// </summary>
        private Label lblShadows;

        /// <summary>
        /// Label to show Cyan Density Contrast
        /// </summary>
        private Label lblCyanDensityContrast;

        /// <summary>
        /// Label to show Magenta Density Contrast
        /// </summary>
        private Label lblMagentaDensityContrast;

        /// <summary>
        /// Label to show Yellow Density Contrast
        /// </summary>
        private Label lblYellowDensityContrast;

        /// <summary>
        /// Label to show Black Density Contrast
        /// </summary>
        private Label lblBlackDensityContrast;

        /// <summary>
        /// Label to show Black Density (Highlight)
        /// </summary>
        private Label lblBlackDensityHighlight;

        /// <summary>
        /// Label to show Yellow Density (Highlight)
        /// </summary>
        private Label lblYellowDensityHighlight;

        /// <summary>
        /// Label to show Magenta Density (Highlight)
        /// </summary>
        private Label lblMagentaDensityHighlight;

        /// <summary>
        /// Label to show Cyan Density (Highlight)
        /// </summary>
        private Label lblCyanDensityHighlight;

        /// <summary>
        /// Label to show Black Density (Midtone)
        /// </summary>
        private Label lblBlackDensityMidtone;

        /// <summary>
        /// Label to show Yellow Density (Midtone)
        /// </summary>
        private Label lblYellowDensityMidtone;

        /// <summary>
        /// Label to show Magenta Density (Midtone)
        /// </summary>
        private Label lblMagentaDensityMidtone;

        /// <summary>
        /// Label to show Cyan Density (Midtone)
        /// </summary>
        private Label lblCyanDensityMidtone;

        /// <summary>
        /// Label to show Black Density (Shadow)
        /// </summary>
        private Label lblBlackDensityShadow;

        /// <summary>
        /// Label to show Yellow Density (Shadow)
        /// </summary>
        private Label lblYellowDensityShadow;

        /// <summary>
        /// Label to show Magenta Density (Shadow)
        /// </summary>
        private Label lblMagentaDensityShadow;

        /// <summary>
        /// Label to show Cyan Density (Shadow)
        /// </summary>
        private Label lblCyanDensityShadow;

        /// <summary>
        /// User Control to set Cyan Density Contrast
        /// </summary>
        private ComboBox cboCyanDensityContrast;

        /// <summary>
        /// User Control to set Magenta Density Contrast
        /// </summary>
        private ComboBox cboMagentaDensityContrast;

        /// <summary>
        /// User Control to set Yellow Density Contrast
        /// </summary>
        private ComboBox cboYellowDensityContrast;

        /// <summary>
        /// User Control to set Black Density Contrast
        /// </summary>
        private ComboBox cboBlackDensityContrast;

        /// <summary>
        /// User Control to set Black Density (Highlight)
        /// </summary>
        private ComboBox cboBlackDensityHighlight;

        /// <summary>
        /// User Control to set Yellow Density (Highlight)
        /// </summary>
        private ComboBox cboYellowDensityHighlight;

        /// <summary>
        /// User Control to set Magenta Density (Highlight)
        /// </summary>
        private ComboBox cboMagentaDensityHighlight;

        /// <summary>
        /// User Control to set Cyan Density (Highlight)
        /// </summary>
        private ComboBox cboCyanDensityHighlight;

        /// <summary>
        /// User Control to set Black Density (Midtone)
        /// </summary>
        private ComboBox cboBlackDensityMidtone;

        /// <summary>
        /// User Control to set Yellow Density (Midtone)
        /// </summary>
        private ComboBox cboYellowDensityMidtone;

        /// <summary>
        /// User Control to set Magenta Density (Midtone)
        /// </summary>
        private ComboBox cboMagentaDensityMidtone;

        /// <summary>
        /// User Control to set Cyan Density (Midtone)
        /// </summary>
        private ComboBox cboCyanDensityMidtone;

        /// <summary>
        /// User Control to set Black Density (Shadow)
        /// </summary>
        private ComboBox cboBlackDensityShadow;

        /// <summary>
        /// User Control to set Yellow Density (Shadow)
        /// </summary>
        private ComboBox cboYellowDensityShadow;

        /// <summary>
        /// User Control to set Magenta Density (Shadow)
        /// </summary>
        private ComboBox cboMagentaDensityShadow;

        /// <summary>
        /// User Control to set Cyan Density (Shadow)
        /// </summary>
        private ComboBox cboCyanDensityShadow;

        /// <summary>
        /// Bottom panel of the control, holds everything else
        /// </summary>
        private RTLPanel pnlBottom;

        /// <summary>
        /// Panel to display the apply button on the page
        /// </summary>
        private RTLPanel pnlApplyButton;

        /// <summary>
        /// Button to apply settings to the device
        /// </summary>
        private OOVButton btnApply;
        /// <summary>
        /// Container created in InitializeComponent. printForm is built with it, so disposing the
        /// container in Dispose also releases the print form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// If this box is checked when Apply is clicked, a restore request is sent instead of the
        /// list values. RefreshSettings and a successful Apply clear it again.
        /// </summary>
        private CheckBox chkRestoreDefaults;
        /// <summary>
        /// One panel holds the restore check box and the other its header label. Both are mirrored
        /// with the other panels for right-to-left cultures.
        /// </summary>
        private RTLPanel pnlRestoreDefaultsControl;
        private RTLPanel pnlRestoreDefaultLabel;
        private Label lblRestoreDefaults;
        ///	<summary>
        /// The resource string manager for this application
        /// </summary>
        private StringFactory _resourceMgr = null;

        #endregion Data

        ///	<summary>
        ///	Construction
        ///	</summary>
        public PrintDensityControl()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }


        ///	<summary>
        ///	Construction, with ClientDevice paramter
        ///	</summary>
        ///	<param name="device">ClientDevice object passed by ui manager</param>
        public PrintDensityControl(ClientDevice device)
            : this()
        {
            _theDevice = device;

            // get resourceMgr
            ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
            // The cast needs the device to hold a ViewProcessor under the "ViewProcessor" key. A
            // null entry or another type ends construction with an exception before any text is
            // localized. The string factory is kept for the print header and the page-switch
            // prompt.
            _resourceMgr = vp.StringFactory;

            // Localization in right to left language
            System.Globalization.CultureInfo currentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // Only Arabic and Hebrew UI cultures switch the layout. The test uses the two-letter
            // code, so regional variants such as "ar-SA" or "he-IL" also match, while every other
            // culture keeps the designer's left-to-right layout.
            if (currentUICulture.TwoLetterISOLanguageName.Equals("ar") ||
                currentUICulture.TwoLetterISOLanguageName.Equals("he"))
            {
                // Set control mirror for right to left
                mainPanel.Mirrored = true;
                // Each panel in the layout is mirrored by its own assignment here. A panel added
                // in InitializeComponent but left out of this list keeps its original mirroring
                // setting.
                pnlApplyButton.Mirrored = true;
                pnlBottom.Mirrored = true;
                pnlContrasts.Mirrored = true;
                pnlContrastSettings.Mirrored = true;
                pnlHighlights.Mirrored = true;
                pnlHighlightSettings.Mirrored = true;
                pnlMidtones.Mirrored = true;
                pnlMidtoneSettings.Mirrored = true;
                pnlRestoreDefaultLabel.Mirrored = true;
                pnlRestoreDefaultsControl.Mirrored = true;
                pnlShadows.Mirrored = true;
                pnlShadowSettings.Mirrored = true;

                // set the controls to right to left
                lblBlackDensityContrast.RightToLeft = RightToLeft.Yes;
                // Labels, and below them the combo boxes, the check box and the button, get
                // RightToLeft.Yes one by one, so text inside each control reads right to left.
                lblBlackDensityHighlight.RightToLeft = RightToLeft.Yes;
                lblBlackDensityMidtone.RightToLeft = RightToLeft.Yes;
                lblBlackDensityShadow.RightToLeft = RightToLeft.Yes;
                lblContrasts.RightToLeft = RightToLeft.Yes;
                lblCyanDensityContrast.RightToLeft = RightToLeft.Yes;
                lblCyanDensityHighlight.RightToLeft = RightToLeft.Yes;
                lblCyanDensityMidtone.RightToLeft = RightToLeft.Yes;
                lblCyanDensityShadow.RightToLeft = RightToLeft.Yes;
                lblHighlights.RightToLeft = RightToLeft.Yes;
                lblMagentaDensityContrast.RightToLeft = RightToLeft.Yes;
                lblMagentaDensityHighlight.RightToLeft = RightToLeft.Yes;
                lblMagentaDensityMidtone.RightToLeft = RightToLeft.Yes;
                lblMagentaDensityShadow.RightToLeft = RightToLeft.Yes;
                lblMidtones.RightToLeft = RightToLeft.Yes;
                lblRestoreDefaults.RightToLeft = RightToLeft.Yes;
                lblShadows.RightToLeft = RightToLeft.Yes;
                lblYellowDensityContrast.RightToLeft = RightToLeft.Yes;
                lblYellowDensityHighlight.RightToLeft = RightToLeft.Yes;
                lblYellowDensityMidtone.RightToLeft = RightToLeft.Yes;
                lblYellowDensityShadow.RightToLeft = RightToLeft.Yes;

                cboBlackDensityContrast.RightToLeft = RightToLeft.Yes;
                cboBlackDensityHighlight.RightToLeft = RightToLeft.Yes;
                cboBlackDensityMidtone.RightToLeft = RightToLeft.Yes;
                cboBlackDensityShadow.RightToLeft = RightToLeft.Yes;
                cboCyanDensityContrast.RightToLeft = RightToLeft.Yes;
                cboCyanDensityHighlight.RightToLeft = RightToLeft.Yes;
                cboCyanDensityMidtone.RightToLeft = RightToLeft.Yes;
                cboCyanDensityShadow.RightToLeft = RightToLeft.Yes;
                cboMagentaDensityContrast.RightToLeft = RightToLeft.Yes;
                cboMagentaDensityHighlight.RightToLeft = RightToLeft.Yes;
                cboMagentaDensityMidtone.RightToLeft = RightToLeft.Yes;
                cboMagentaDensityShadow.RightToLeft = RightToLeft.Yes;
                cboYellowDensityContrast.RightToLeft = RightToLeft.Yes;
                cboYellowDensityHighlight.RightToLeft = RightToLeft.Yes;
                cboYellowDensityMidtone.RightToLeft = RightToLeft.Yes;
                cboYellowDensityShadow.RightToLeft = RightToLeft.Yes;
                chkRestoreDefaults.RightToLeft = RightToLeft.Yes;

                btnApply.RightToLeft = RightToLeft.Yes;
            }

            // This runs after InitializeComponent has applied the form resources, so the
            // StringFactory texts replace any Text and AccessibleName values those resources set.
            WriteStrings(_resourceMgr);

            // Need mapper just to fill things in...
            _mapper = new ComboBoxEnumEntryMapper(device.ResourceMapper);

            _error = null;

            // Get the Static tree (for limits on settings)...
            _staticTree = device.StaticTree(out _error);
            // If the static tree can't be loaded, the Density object is never fetched and _density
            // stays null. The lists then stay empty, and _error keeps the code for RetrieveError.
            // Later, the empty cyan contrast list stops Apply from trying to save.
            if (_staticTree != null)
            {
                // Get the Dynamic settings
                _density = (Density)AppUtilities.GetDynamicObject(device, "Density", out _error);
                // Only a clean Density fetch fills the lists. Filling may select each device
                // value, and any selection change runs the handler that enables Apply. Apply is
                // therefore disabled afterwards so the freshly loaded page shows as unchanged.
                if (_error == null)
                {
                    FillInComboBoxes();
                    btnApply.Enabled = false;
                }
            }
        }

        #region LocalizationCustomizations

        /// <summary>
        /// Method to write all the localization strings to the components.
        /// </summary>
        /// <param name="resourceMgr">The resource string manager for this application</param>
        private void WriteStrings(StringFactory resourceMgr)
        {
            // Each visible Text comes from a numbered key: 2 for contrast, 3 for highlight, 4 for
            // midtone and 5 for shadow (for example res_Cyan_Density2). Every colour's
            // AccessibleName uses the unnumbered key, so a screen reader hears the same name for a
            // colour in all four sections.
            lblContrasts.Text = resourceMgr.GetString("res_Contrasts");
            lblContrasts.AccessibleName = resourceMgr.GetString("res_Contrasts");
            lblHighlights.Text = resourceMgr.GetString("res_Highlights");
            lblHighlights.AccessibleName = resourceMgr.GetString("res_Highlights");
            lblMidtones.Text = resourceMgr.GetString("res_Midtones");
            lblMidtones.AccessibleName = resourceMgr.GetString("res_Midtones");
            lblShadows.Text = resourceMgr.GetString("res_Shadows");
            lblShadows.AccessibleName = resourceMgr.GetString("res_Shadows");
            lblMagentaDensityContrast.Text = resourceMgr.GetString("res_Magenta_Density2");
            lblMagentaDensityContrast.AccessibleName = resourceMgr.GetString("res_Magenta_Density");
            lblCyanDensityContrast.Text = resourceMgr.GetString("res_Cyan_Density2");
            lblCyanDensityContrast.AccessibleName = resourceMgr.GetString("res_Cyan_Density");
            lblYellowDensityContrast.Text = resourceMgr.GetString("res_Yellow_Density2");
            lblYellowDensityContrast.AccessibleName = resourceMgr.GetString("res_Yellow_Density");
            lblBlackDensityContrast.Text = resourceMgr.GetString("res_Black_Density2");
            lblBlackDensityContrast.AccessibleName = resourceMgr.GetString("res_Black_Density");
            lblBlackDensityHighlight.Text = resourceMgr.GetString("res_Black_Density3");
            lblBlackDensityHighlight.AccessibleName = resourceMgr.GetString("res_Black_Density");
            lblYellowDensityHighlight.Text = resourceMgr.GetString("res_Yellow_Density3");
            lblYellowDensityHighlight.AccessibleName = resourceMgr.GetString("res_Yellow_Density");
            lblMagentaDensityHighlight.Text = resourceMgr.GetString("res_Magenta_Density3");
            lblMagentaDensityHighlight.AccessibleName = resourceMgr.GetString("res_Magenta_Density");
            lblCyanDensityHighlight.Text = resourceMgr.GetString("res_Cyan_Density3");
            lblCyanDensityHighlight.AccessibleName = resourceMgr.GetString("res_Cyan_Density");
            lblBlackDensityMidtone.Text = resourceMgr.GetString("res_Black_Density4");
            lblBlackDensityMidtone.AccessibleName = resourceMgr.GetString("res_Black_Density");
            lblYellowDensityMidtone.Text = resourceMgr.GetString("res_Yellow_Density4");
            lblYellowDensityMidtone.AccessibleName = resourceMgr.GetString("res_Yellow_Density");
            lblMagentaDensityMidtone.Text = resourceMgr.GetString("res_Magenta_Density4");
            lblMagentaDensityMidtone.AccessibleName = resourceMgr.GetString("res_Magenta_Density");
            lblCyanDensityMidtone.Text = resourceMgr.GetString("res_Cyan_Density4");
            lblCyanDensityMidtone.AccessibleName = resourceMgr.GetString("res_Cyan_Density");
            lblBlackDensityShadow.Text = resourceMgr.GetString("res_Black_Density5");
            lblBlackDensityShadow.AccessibleName = resourceMgr.GetString("res_Black_Density");
            lblYellowDensityShadow.Text = resourceMgr.GetString("res_Yellow_Density5");
            lblYellowDensityShadow.AccessibleName = resourceMgr.GetString("res_Yellow_Density");
            lblMagentaDensityShadow.Text = resourceMgr.GetString("res_Magenta_Density5");
            lblMagentaDensityShadow.AccessibleName = resourceMgr.GetString("res_Magenta_Density");
            lblCyanDensityShadow.Text = resourceMgr.GetString("res_Cyan_Density5");
            lblCyanDensityShadow.AccessibleName = resourceMgr.GetString("res_Cyan_Density");
            lblRestoreDefaults.Text = resourceMgr.GetString("res_restore_defaults_508");
            lblRestoreDefaults.AccessibleName = resourceMgr.GetString("res_restore_defaults_508");
            // The check box shows res_restore_defaults, but it announces the same
            // res_restore_defaults_508 string as its header label.
            chkRestoreDefaults.Text = resourceMgr.GetString("res_restore_defaults");
            chkRestoreDefaults.AccessibleName = resourceMgr.GetString("res_restore_defaults_508");
            btnApply.Text = resourceMgr.GetString("res_Button_Apply2");
            btnApply.AccessibleName = resourceMgr.GetString("res_Apply");
        }

        #endregion LocalizationCustomizations

        ///	<summary>
        /// Fill each combobox with the allowed range and select the device's
        /// current value.
        ///	</summary>
        private void FillInComboBoxes()
        {
            // fill in with possible values...
            _mapper.ProcessComboBoxRange(cboCyanDensityContrast, _density.CyanContrast,
                _staticTree.SystemSettings.Density.CyanContrast.dataRangeBegin,
                _staticTree.SystemSettings.Density.CyanContrast.dataRangeEnd);
            // Each call hands the mapper one combo box, the device's current value from _density,
            // and the begin and end of that setting's range from the static tree. Callers reach
            // this method only after both _staticTree and _density loaded without error, and both
            // are dereferenced on every call.
            _mapper.ProcessComboBoxRange(cboMagentaDensityContrast, _density.MagentaContrast,
                _staticTree.SystemSettings.Density.MagentaContrast.dataRangeBegin,
                _staticTree.SystemSettings.Density.MagentaContrast.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboYellowDensityContrast, _density.YellowContrast,
                _staticTree.SystemSettings.Density.YellowContrast.dataRangeBegin,
                _staticTree.SystemSettings.Density.YellowContrast.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboBlackDensityContrast, _density.BlackContrast,
                _staticTree.SystemSettings.Density.BlackContrast.dataRangeBegin,
                _staticTree.SystemSettings.Density.BlackContrast.dataRangeEnd);

            // Each list gets its own begin/end pair from the static tree, so no section or colour
            // relies on another setting's limits. A setting added to Density needs its own call
            // with its own combo box and range pair.
            _mapper.ProcessComboBoxRange(cboCyanDensityHighlight, _density.CyanHighlightDensity,
                _staticTree.SystemSettings.Density.CyanHighlightDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.CyanHighlightDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboMagentaDensityHighlight, _density.MagentaHighlightDensity,
                _staticTree.SystemSettings.Density.MagentaHighlightDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.MagentaHighlightDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboYellowDensityHighlight, _density.YellowHighlightDensity,
                _staticTree.SystemSettings.Density.YellowHighlightDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.YellowHighlightDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboBlackDensityHighlight, _density.BlackHighlightDensity,
                _staticTree.SystemSettings.Density.BlackHighlightDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.BlackHighlightDensity.dataRangeEnd);

            _mapper.ProcessComboBoxRange(cboCyanDensityMidtone, _density.CyanMidtoneDensity,
                _staticTree.SystemSettings.Density.CyanMidtoneDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.CyanMidtoneDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboMagentaDensityMidtone, _density.MagentaMidtoneDensity,
                _staticTree.SystemSettings.Density.MagentaMidtoneDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.MagentaMidtoneDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboYellowDensityMidtone, _density.YellowMidtoneDensity,
                _staticTree.SystemSettings.Density.YellowMidtoneDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.YellowMidtoneDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboBlackDensityMidtone, _density.BlackMidtoneDensity,
                _staticTree.SystemSettings.Density.BlackMidtoneDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.BlackMidtoneDensity.dataRangeEnd);

            _mapper.ProcessComboBoxRange(cboCyanDensityShadow, _density.CyanShadowDensity,
                _staticTree.SystemSettings.Density.CyanShadowDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.CyanShadowDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboMagentaDensityShadow, _density.MagentaShadowDensity,
                _staticTree.SystemSettings.Density.MagentaShadowDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.MagentaShadowDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboYellowDensityShadow, _density.YellowShadowDensity,
                _staticTree.SystemSettings.Density.YellowShadowDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.YellowShadowDensity.dataRangeEnd);
            _mapper.ProcessComboBoxRange(cboBlackDensityShadow, _density.BlackShadowDensity,
                _staticTree.SystemSettings.Density.BlackShadowDensity.dataRangeBegin,
                _staticTree.SystemSettings.Density.BlackShadowDensity.dataRangeEnd);
        }

        ///	<summary>
        ///	Clean up any resources being used.
        ///	</summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components, including the print form, are released only on an explicit
            // Dispose(true). A finalizer-driven call skips them.
            if (disposing)
                if (components != null)
                {
                    components.Dispose();
                }

            // The base call runs in both cases and releases the child controls and the window
            // handle.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        ///	<summary>
        ///	Required method for Designer support - do not modify
        ///	</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintDensityControl));
            this.pnlMidtoneSettings = new RTLPanel();
            this.cboBlackDensityMidtone = new ComboBox();
            this.cboYellowDensityMidtone = new ComboBox();
            this.cboMagentaDensityMidtone = new ComboBox();
            this.cboCyanDensityMidtone = new ComboBox();
            this.lblBlackDensityMidtone = new Label();
            this.lblYellowDensityMidtone = new Label();
            this.lblMagentaDensityMidtone = new Label();
            this.lblCyanDensityMidtone = new Label();
            this.pnlMidtones = new RTLPanel();
            this.lblMidtones = new Label();
            this.pnlHighlightSettings = new RTLPanel();
            this.cboBlackDensityHighlight = new ComboBox();
            this.cboYellowDensityHighlight = new ComboBox();
            this.cboMagentaDensityHighlight = new ComboBox();
            this.cboCyanDensityHighlight = new ComboBox();
            this.lblBlackDensityHighlight = new Label();
            this.lblYellowDensityHighlight = new Label();
            this.lblMagentaDensityHighlight = new Label();
            this.lblCyanDensityHighlight = new Label();
            this.pnlHighlights = new RTLPanel();
            this.lblHighlights = new Label();
            this.pnlContrastSettings = new RTLPanel();
            this.cboBlackDensityContrast = new ComboBox();
            this.cboYellowDensityContrast = new ComboBox();
            this.cboMagentaDensityContrast = new ComboBox();
            this.cboCyanDensityContrast = new ComboBox();
            this.lblBlackDensityContrast = new Label();
            this.lblYellowDensityContrast = new Label();
            this.lblMagentaDensityContrast = new Label();
            this.lblCyanDensityContrast = new Label();
            this.pnlContrasts = new RTLPanel();
            this.lblContrasts = new Label();
            this.mainPanel = new RTLPanel();
            this.pnlRestoreDefaultsControl = new RTLPanel();
            this.chkRestoreDefaults = new CheckBox();
            this.pnlRestoreDefaultLabel = new RTLPanel();
            this.lblRestoreDefaults = new Label();
            this.pnlBottom = new RTLPanel();
            this.pnlApplyButton = new RTLPanel();
            this.btnApply = new OOVButton();
            this.pnlShadowSettings = new RTLPanel();
            this.cboCyanDensityShadow = new ComboBox();
            this.cboBlackDensityShadow = new ComboBox();
            this.cboYellowDensityShadow = new ComboBox();
            this.cboMagentaDensityShadow = new ComboBox();
            this.lblBlackDensityShadow = new Label();
            this.lblYellowDensityShadow = new Label();
            this.lblMagentaDensityShadow = new Label();
            this.lblCyanDensityShadow = new Label();
            this.pnlShadows = new RTLPanel();
            this.lblShadows = new Label();
            this.printDialog = new PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.pnlMidtoneSettings.SuspendLayout();
            this.pnlMidtones.SuspendLayout();
            this.pnlHighlightSettings.SuspendLayout();
            this.pnlHighlights.SuspendLayout();
            this.pnlContrastSettings.SuspendLayout();
            this.pnlContrasts.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.pnlRestoreDefaultsControl.SuspendLayout();
            this.pnlRestoreDefaultLabel.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlApplyButton.SuspendLayout();
            this.pnlShadowSettings.SuspendLayout();
            this.pnlShadows.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMidtoneSettings
            // 
            this.pnlMidtoneSettings.BackColor = Color.White;
            this.pnlMidtoneSettings.Controls.Add(this.cboBlackDensityMidtone);
            this.pnlMidtoneSettings.Controls.Add(this.cboYellowDensityMidtone);
            this.pnlMidtoneSettings.Controls.Add(this.cboMagentaDensityMidtone);
            this.pnlMidtoneSettings.Controls.Add(this.cboCyanDensityMidtone);
            this.pnlMidtoneSettings.Controls.Add(this.lblBlackDensityMidtone);
            this.pnlMidtoneSettings.Controls.Add(this.lblYellowDensityMidtone);
            this.pnlMidtoneSettings.Controls.Add(this.lblMagentaDensityMidtone);
            this.pnlMidtoneSettings.Controls.Add(this.lblCyanDensityMidtone);
            resources.ApplyResources(this.pnlMidtoneSettings, "pnlMidtoneSettings");
            this.pnlMidtoneSettings.Name = "pnlMidtoneSettings";
            // 
            // cboBlackDensityMidtone
            // 
            this.cboBlackDensityMidtone.AccessibleRole = AccessibleRole.ComboBox;
            this.cboBlackDensityMidtone.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboBlackDensityMidtone, "cboBlackDensityMidtone");
            this.cboBlackDensityMidtone.Name = "cboBlackDensityMidtone";
            this.cboBlackDensityMidtone.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboYellowDensityMidtone
            // 
            this.cboYellowDensityMidtone.AccessibleRole = AccessibleRole.ComboBox;
            this.cboYellowDensityMidtone.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboYellowDensityMidtone, "cboYellowDensityMidtone");
            this.cboYellowDensityMidtone.Name = "cboYellowDensityMidtone";
            this.cboYellowDensityMidtone.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboMagentaDensityMidtone
            // 
            this.cboMagentaDensityMidtone.AccessibleRole = AccessibleRole.ComboBox;
            this.cboMagentaDensityMidtone.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboMagentaDensityMidtone, "cboMagentaDensityMidtone");
            this.cboMagentaDensityMidtone.Name = "cboMagentaDensityMidtone";
            this.cboMagentaDensityMidtone.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboCyanDensityMidtone
            // 
            this.cboCyanDensityMidtone.AccessibleRole = AccessibleRole.ComboBox;
            this.cboCyanDensityMidtone.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboCyanDensityMidtone, "cboCyanDensityMidtone");
            this.cboCyanDensityMidtone.Name = "cboCyanDensityMidtone";
            this.cboCyanDensityMidtone.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // lblBlackDensityMidtone
            // 
            this.lblBlackDensityMidtone.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblBlackDensityMidtone, "lblBlackDensityMidtone");
            this.lblBlackDensityMidtone.Name = "lblBlackDensityMidtone";
            // 
            // lblYellowDensityMidtone
            // 
            this.lblYellowDensityMidtone.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblYellowDensityMidtone, "lblYellowDensityMidtone");
            this.lblYellowDensityMidtone.Name = "lblYellowDensityMidtone";
            // 
            // lblMagentaDensityMidtone
            // 
            this.lblMagentaDensityMidtone.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblMagentaDensityMidtone, "lblMagentaDensityMidtone");
            this.lblMagentaDensityMidtone.Name = "lblMagentaDensityMidtone";
            // 
            // lblCyanDensityMidtone
            // 
            this.lblCyanDensityMidtone.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCyanDensityMidtone, "lblCyanDensityMidtone");
            this.lblCyanDensityMidtone.Name = "lblCyanDensityMidtone";
            // 
            // pnlMidtones
            // 
            this.pnlMidtones.Controls.Add(this.lblMidtones);
            resources.ApplyResources(this.pnlMidtones, "pnlMidtones");
            this.pnlMidtones.Name = "pnlMidtones";
            // 
            // lblMidtones
            // 
            this.lblMidtones.AccessibleRole = AccessibleRole.StaticText;
            this.lblMidtones.BackColor = Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblMidtones, "lblMidtones");
            this.lblMidtones.ForeColor = Color.White;
            this.lblMidtones.Name = "lblMidtones";
            // 
            // pnlHighlightSettings
            // 
            this.pnlHighlightSettings.BackColor = Color.White;
            this.pnlHighlightSettings.Controls.Add(this.cboBlackDensityHighlight);
            this.pnlHighlightSettings.Controls.Add(this.cboYellowDensityHighlight);
            this.pnlHighlightSettings.Controls.Add(this.cboMagentaDensityHighlight);
            this.pnlHighlightSettings.Controls.Add(this.cboCyanDensityHighlight);
            this.pnlHighlightSettings.Controls.Add(this.lblBlackDensityHighlight);
            this.pnlHighlightSettings.Controls.Add(this.lblYellowDensityHighlight);
            this.pnlHighlightSettings.Controls.Add(this.lblMagentaDensityHighlight);
            this.pnlHighlightSettings.Controls.Add(this.lblCyanDensityHighlight);
            resources.ApplyResources(this.pnlHighlightSettings, "pnlHighlightSettings");
            this.pnlHighlightSettings.Name = "pnlHighlightSettings";
            // 
            // cboBlackDensityHighlight
            // 
            this.cboBlackDensityHighlight.AccessibleRole = AccessibleRole.ComboBox;
            this.cboBlackDensityHighlight.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboBlackDensityHighlight, "cboBlackDensityHighlight");
            this.cboBlackDensityHighlight.Name = "cboBlackDensityHighlight";
            this.cboBlackDensityHighlight.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboYellowDensityHighlight
            // 
            this.cboYellowDensityHighlight.AccessibleRole = AccessibleRole.ComboBox;
            this.cboYellowDensityHighlight.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboYellowDensityHighlight, "cboYellowDensityHighlight");
            this.cboYellowDensityHighlight.Name = "cboYellowDensityHighlight";
            this.cboYellowDensityHighlight.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboMagentaDensityHighlight
            // 
            this.cboMagentaDensityHighlight.AccessibleRole = AccessibleRole.ComboBox;
            this.cboMagentaDensityHighlight.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboMagentaDensityHighlight, "cboMagentaDensityHighlight");
            this.cboMagentaDensityHighlight.Name = "cboMagentaDensityHighlight";
            this.cboMagentaDensityHighlight.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboCyanDensityHighlight
            // 
            this.cboCyanDensityHighlight.AccessibleRole = AccessibleRole.ComboBox;
            this.cboCyanDensityHighlight.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboCyanDensityHighlight, "cboCyanDensityHighlight");
            this.cboCyanDensityHighlight.Name = "cboCyanDensityHighlight";
            this.cboCyanDensityHighlight.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // lblBlackDensityHighlight
            // 
            this.lblBlackDensityHighlight.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblBlackDensityHighlight, "lblBlackDensityHighlight");
            this.lblBlackDensityHighlight.Name = "lblBlackDensityHighlight";
            // 
            // lblYellowDensityHighlight
            // 
            this.lblYellowDensityHighlight.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblYellowDensityHighlight, "lblYellowDensityHighlight");
            this.lblYellowDensityHighlight.Name = "lblYellowDensityHighlight";
            // 
            // lblMagentaDensityHighlight
            // 
            this.lblMagentaDensityHighlight.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblMagentaDensityHighlight, "lblMagentaDensityHighlight");
            this.lblMagentaDensityHighlight.Name = "lblMagentaDensityHighlight";
            // 
            // lblCyanDensityHighlight
            // 
            this.lblCyanDensityHighlight.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCyanDensityHighlight, "lblCyanDensityHighlight");
            this.lblCyanDensityHighlight.Name = "lblCyanDensityHighlight";
            // 
            // pnlHighlights
            // 
            this.pnlHighlights.Controls.Add(this.lblHighlights);
            resources.ApplyResources(this.pnlHighlights, "pnlHighlights");
            this.pnlHighlights.Name = "pnlHighlights";
            // 
            // lblHighlights
            // 
            this.lblHighlights.AccessibleRole = AccessibleRole.StaticText;
            this.lblHighlights.BackColor = Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblHighlights, "lblHighlights");
            this.lblHighlights.ForeColor = Color.White;
            this.lblHighlights.Name = "lblHighlights";
            // 
            // pnlContrastSettings
            // 
            this.pnlContrastSettings.BackColor = Color.White;
            this.pnlContrastSettings.Controls.Add(this.cboBlackDensityContrast);
            this.pnlContrastSettings.Controls.Add(this.cboYellowDensityContrast);
            this.pnlContrastSettings.Controls.Add(this.cboMagentaDensityContrast);
            this.pnlContrastSettings.Controls.Add(this.cboCyanDensityContrast);
            this.pnlContrastSettings.Controls.Add(this.lblBlackDensityContrast);
            this.pnlContrastSettings.Controls.Add(this.lblYellowDensityContrast);
            this.pnlContrastSettings.Controls.Add(this.lblMagentaDensityContrast);
            this.pnlContrastSettings.Controls.Add(this.lblCyanDensityContrast);
            resources.ApplyResources(this.pnlContrastSettings, "pnlContrastSettings");
            this.pnlContrastSettings.Name = "pnlContrastSettings";
            // 
            // cboBlackDensityContrast
            // 
            this.cboBlackDensityContrast.AccessibleRole = AccessibleRole.ComboBox;
            this.cboBlackDensityContrast.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboBlackDensityContrast, "cboBlackDensityContrast");
            this.cboBlackDensityContrast.Name = "cboBlackDensityContrast";
            this.cboBlackDensityContrast.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboYellowDensityContrast
            // 
            this.cboYellowDensityContrast.AccessibleRole = AccessibleRole.ComboBox;
            this.cboYellowDensityContrast.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboYellowDensityContrast, "cboYellowDensityContrast");
            this.cboYellowDensityContrast.Name = "cboYellowDensityContrast";
            this.cboYellowDensityContrast.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboMagentaDensityContrast
            // 
            this.cboMagentaDensityContrast.AccessibleRole = AccessibleRole.ComboBox;
            this.cboMagentaDensityContrast.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboMagentaDensityContrast, "cboMagentaDensityContrast");
            this.cboMagentaDensityContrast.Name = "cboMagentaDensityContrast";
            this.cboMagentaDensityContrast.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboCyanDensityContrast
            // 
            this.cboCyanDensityContrast.AccessibleRole = AccessibleRole.ComboBox;
            this.cboCyanDensityContrast.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboCyanDensityContrast, "cboCyanDensityContrast");
            this.cboCyanDensityContrast.Name = "cboCyanDensityContrast";
            this.cboCyanDensityContrast.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // lblBlackDensityContrast
            // 
            this.lblBlackDensityContrast.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblBlackDensityContrast, "lblBlackDensityContrast");
            this.lblBlackDensityContrast.Name = "lblBlackDensityContrast";
            // 
            // lblYellowDensityContrast
            // 
            this.lblYellowDensityContrast.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblYellowDensityContrast, "lblYellowDensityContrast");
            this.lblYellowDensityContrast.Name = "lblYellowDensityContrast";
            // 
            // lblMagentaDensityContrast
            // 
            this.lblMagentaDensityContrast.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblMagentaDensityContrast, "lblMagentaDensityContrast");
            this.lblMagentaDensityContrast.Name = "lblMagentaDensityContrast";
            // 
            // lblCyanDensityContrast
            // 
            this.lblCyanDensityContrast.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCyanDensityContrast, "lblCyanDensityContrast");
            this.lblCyanDensityContrast.Name = "lblCyanDensityContrast";
            // 
            // pnlContrasts
            // 
            this.pnlContrasts.Controls.Add(this.lblContrasts);
            resources.ApplyResources(this.pnlContrasts, "pnlContrasts");
            this.pnlContrasts.Name = "pnlContrasts";
            // 
            // lblContrasts
            // 
            this.lblContrasts.AccessibleRole = AccessibleRole.StaticText;
            this.lblContrasts.BackColor = Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblContrasts, "lblContrasts");
            this.lblContrasts.ForeColor = Color.White;
            this.lblContrasts.Name = "lblContrasts";
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = Color.White;
            this.mainPanel.Controls.Add(this.pnlRestoreDefaultsControl);
            this.mainPanel.Controls.Add(this.pnlRestoreDefaultLabel);
            this.mainPanel.Controls.Add(this.pnlBottom);
            this.mainPanel.Controls.Add(this.pnlShadowSettings);
            this.mainPanel.Controls.Add(this.pnlShadows);
            this.mainPanel.Controls.Add(this.pnlMidtoneSettings);
            this.mainPanel.Controls.Add(this.pnlMidtones);
            this.mainPanel.Controls.Add(this.pnlHighlightSettings);
            this.mainPanel.Controls.Add(this.pnlHighlights);
            this.mainPanel.Controls.Add(this.pnlContrastSettings);
            this.mainPanel.Controls.Add(this.pnlContrasts);
            this.mainPanel.Name = "mainPanel";
            // 
            // pnlRestoreDefaultsControl
            // 
            this.pnlRestoreDefaultsControl.Controls.Add(this.chkRestoreDefaults);
            resources.ApplyResources(this.pnlRestoreDefaultsControl, "pnlRestoreDefaultsControl");
            this.pnlRestoreDefaultsControl.Name = "pnlRestoreDefaultsControl";
            // 
            // chkRestoreDefaults
            // 
            resources.ApplyResources(this.chkRestoreDefaults, "chkRestoreDefaults");
            this.chkRestoreDefaults.Name = "chkRestoreDefaults";
            this.chkRestoreDefaults.CheckedChanged += new EventHandler(this.chkRestoreDefaults_CheckedChanged);
            // 
            // pnlRestoreDefaultLabel
            // 
            this.pnlRestoreDefaultLabel.Controls.Add(this.lblRestoreDefaults);
            resources.ApplyResources(this.pnlRestoreDefaultLabel, "pnlRestoreDefaultLabel");
            this.pnlRestoreDefaultLabel.Name = "pnlRestoreDefaultLabel";
            // 
            // lblRestoreDefaults
            // 
            this.lblRestoreDefaults.AccessibleRole = AccessibleRole.StaticText;
            this.lblRestoreDefaults.BackColor = Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblRestoreDefaults, "lblRestoreDefaults");
            this.lblRestoreDefaults.ForeColor = Color.White;
            this.lblRestoreDefaults.Name = "lblRestoreDefaults";
            // 
            // pnlBottom
            // 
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
            this.btnApply.AccessibleRole = AccessibleRole.PushButton;
            this.btnApply.BackColor = Color.White;
            this.btnApply.Cursor = Cursors.Hand;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.ForeColor = Color.White;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // pnlShadowSettings
            // 
            this.pnlShadowSettings.BackColor = Color.White;
            this.pnlShadowSettings.Controls.Add(this.cboCyanDensityShadow);
            this.pnlShadowSettings.Controls.Add(this.cboBlackDensityShadow);
            this.pnlShadowSettings.Controls.Add(this.cboYellowDensityShadow);
            this.pnlShadowSettings.Controls.Add(this.cboMagentaDensityShadow);
            this.pnlShadowSettings.Controls.Add(this.lblBlackDensityShadow);
            this.pnlShadowSettings.Controls.Add(this.lblYellowDensityShadow);
            this.pnlShadowSettings.Controls.Add(this.lblMagentaDensityShadow);
            this.pnlShadowSettings.Controls.Add(this.lblCyanDensityShadow);
            resources.ApplyResources(this.pnlShadowSettings, "pnlShadowSettings");
            this.pnlShadowSettings.Name = "pnlShadowSettings";
            // 
            // cboCyanDensityShadow
            // 
            this.cboCyanDensityShadow.AccessibleRole = AccessibleRole.ComboBox;
            this.cboCyanDensityShadow.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboCyanDensityShadow, "cboCyanDensityShadow");
            this.cboCyanDensityShadow.Name = "cboCyanDensityShadow";
            this.cboCyanDensityShadow.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboBlackDensityShadow
            // 
            this.cboBlackDensityShadow.AccessibleRole = AccessibleRole.ComboBox;
            this.cboBlackDensityShadow.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboBlackDensityShadow, "cboBlackDensityShadow");
            this.cboBlackDensityShadow.Name = "cboBlackDensityShadow";
            this.cboBlackDensityShadow.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboYellowDensityShadow
            // 
            this.cboYellowDensityShadow.AccessibleRole = AccessibleRole.ComboBox;
            this.cboYellowDensityShadow.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboYellowDensityShadow, "cboYellowDensityShadow");
            this.cboYellowDensityShadow.Name = "cboYellowDensityShadow";
            this.cboYellowDensityShadow.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // cboMagentaDensityShadow
            // 
            this.cboMagentaDensityShadow.AccessibleRole = AccessibleRole.ComboBox;
            this.cboMagentaDensityShadow.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboMagentaDensityShadow, "cboMagentaDensityShadow");
            this.cboMagentaDensityShadow.Name = "cboMagentaDensityShadow";
            this.cboMagentaDensityShadow.SelectedIndexChanged += new EventHandler(this.cboBlackDensityContrast_SelectedIndexChanged);
            // 
            // lblBlackDensityShadow
            // 
            this.lblBlackDensityShadow.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblBlackDensityShadow, "lblBlackDensityShadow");
            this.lblBlackDensityShadow.Name = "lblBlackDensityShadow";
            // 
            // lblYellowDensityShadow
            // 
            this.lblYellowDensityShadow.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblYellowDensityShadow, "lblYellowDensityShadow");
            this.lblYellowDensityShadow.Name = "lblYellowDensityShadow";
            // 
            // lblMagentaDensityShadow
            // 
            this.lblMagentaDensityShadow.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblMagentaDensityShadow, "lblMagentaDensityShadow");
            this.lblMagentaDensityShadow.Name = "lblMagentaDensityShadow";
            // 
            // lblCyanDensityShadow
            // 
            this.lblCyanDensityShadow.AccessibleRole = AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCyanDensityShadow, "lblCyanDensityShadow");
            this.lblCyanDensityShadow.Name = "lblCyanDensityShadow";
            // 
            // pnlShadows
            // 
            this.pnlShadows.Controls.Add(this.lblShadows);
            resources.ApplyResources(this.pnlShadows, "pnlShadows");
            this.pnlShadows.Name = "pnlShadows";
            // 
            // lblShadows
            // 
            this.lblShadows.AccessibleRole = AccessibleRole.StaticText;
            this.lblShadows.BackColor = Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblShadows, "lblShadows");
            this.lblShadows.ForeColor = Color.White;
            this.lblShadows.Name = "lblShadows";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printForm;
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "PrintDensityControl";
            this.pnlMidtoneSettings.ResumeLayout(false);
            this.pnlMidtones.ResumeLayout(false);
            this.pnlHighlightSettings.ResumeLayout(false);
            this.pnlHighlights.ResumeLayout(false);
            this.pnlContrastSettings.ResumeLayout(false);
            this.pnlContrasts.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.pnlRestoreDefaultsControl.ResumeLayout(false);
            this.pnlRestoreDefaultLabel.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlApplyButton.ResumeLayout(false);
            this.pnlShadowSettings.ResumeLayout(false);
            this.pnlShadows.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        ///	<summary>
        /// Process the command to display a print dialog.
        ///	</summary>
        private void PrintPrintDensityControl()
        {
            // Requests the newer-style Windows print dialog rather than the older common dialog.
            printDialog.UseEXDialog = true;
            // Printing happens only when the user confirms. Cancelling leaves the print form's
            // header and printer settings as they were.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // configure the printer...
                printForm.HeaderContainer = new PrintHeader(_resourceMgr.GetString("res_Print_Density_508"));
                // The printer chosen in the dialog is copied into printForm, whose body is
                // mainPanel (set in InitializeComponent). The printout therefore holds the whole
                // settings panel below the localized print-density header.
                this.printForm.PrinterSettings = printDialog.PrinterSettings;
                // and then Printing.
                try
                {
                    this.printForm.Print();
                }
                catch (Exception ex)
                {
                    // A print failure is only written to the debug log at the Errors level, with
                    // its message. The user sees no error, and the exception does not leave this
                    // method.
                    DebugOutput.WriteLine("PrintDensityControl.PrintPrintDensityControl(): {0}", (byte)DebugOutput.DebugLevels.Errors, ex.Message);
                }
            }
        }

        #region IPrintable Members

        ///	<summary>
        /// Process the command to print a page.
        ///	</summary>
        public void PrintPage()
        {
            // The page manager's print request goes through the dialog path, so a cancelled dialog
            // prints nothing.
            PrintPrintDensityControl();
        }

        #endregion

        #region INeedsHelp Members

        ///	<summary>
        /// Process the request for the Help Dialog.
        ///	</summary>
        public void DisplayHelp()
        {
            DocumentationList documentationList = new DocumentationList(_theDevice);
            string helpFilename = documentationList.GetDocumentFileName();
            string htmlTopic = documentationList.GetTopicLink("PrintDensity");
            // Help opens only when the documentation list returns both a help file name and a link
            // for the "PrintDensity" topic. If either is null, the request is dropped without a
            // message.
            if ((helpFilename != null) && (htmlTopic != null))
                Help.ShowHelp(this, helpFilename, HelpNavigator.TopicId, htmlTopic);
        }

        #endregion

        #region IRefreshable Members

        ///	<summary>
        /// Process the request to refresh all of our settings from the
        /// device.
        ///	</summary>
        public void RefreshSettings()
        {
            // recreate the drop downs with devices settings (to include custom).
            cboCyanDensityContrast.Items.Clear();
            // All sixteen lists are emptied so the mapper refills them from scratch instead of
            // appending to old entries. Clearing may change a selection and enable Apply; the end
            // of a successful refresh disables it again.
            cboMagentaDensityContrast.Items.Clear();
            cboYellowDensityContrast.Items.Clear();
            cboBlackDensityContrast.Items.Clear();

            cboCyanDensityHighlight.Items.Clear();
            cboMagentaDensityHighlight.Items.Clear();
            cboYellowDensityHighlight.Items.Clear();
            cboBlackDensityHighlight.Items.Clear();

            cboCyanDensityMidtone.Items.Clear();
            cboMagentaDensityMidtone.Items.Clear();
            cboYellowDensityMidtone.Items.Clear();
            cboBlackDensityMidtone.Items.Clear();

            cboCyanDensityShadow.Items.Clear();
            cboMagentaDensityShadow.Items.Clear();
            cboYellowDensityShadow.Items.Clear();
            cboBlackDensityShadow.Items.Clear();

            // Refresh my variables from the device...
            _error = null;
            // The static tree is loaded again only if the constructor could not load it; otherwise
            // the ranges still come from the tree loaded in the constructor.
            if (_staticTree == null)
                _staticTree = _theDevice.StaticTree(out _error);
            // Whenever the tree is available, from now or from construction, _error is still null
            // here and Density is fetched again. Values changed on the device since construction
            // therefore appear after a refresh.
            if (_error == null)
                _density = (Density)AppUtilities.GetDynamicObject(_theDevice, "Density", out _error);
            if (_error == null)
            {
                FillInComboBoxes();
                // Unchecking the restore box runs its CheckedChanged handler, which enables Apply.
                // Apply must be disabled after this line, not before, or the refreshed page would
                // look modified.
                chkRestoreDefaults.Checked = false;
                btnApply.Enabled = false;
            }
            else
            {
                // Failures are shown to the user and logged. The code must be a decimal integer
                // string because int.Parse converts it for ErrorManager. The lists stay empty
                // after a failure because they were cleared above.
                ErrorManager.ShowAndLogError(int.Parse(_error), _theDevice.Model);
            }
        }

        #endregion

        #region Event Handling

        ///	<summary>
        /// Handle the event fired by changing any of the comboboxes.  Enables
        /// the apply button.
        ///	</summary>
        private void cboBlackDensityContrast_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // All sixteen combo boxes are wired to this handler in InitializeComponent. Any
            // selection change on the page, whether by the user or by code that fills or clears
            // the lists, enables Apply.
            btnApply.Enabled = true;
        }

        ///	<summary>
        /// Handle the apply button event.
        ///	</summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // Restore defaults, or save.
            _error = null;

            // if restore
            if (chkRestoreDefaults.Checked)
            {
                // Restore to the factory defaults
                NameValueCollection d = new NameValueCollection();
                // The request carries a single RestoreDensity element set to "1", and any error
                // code from the device lands in _error.
                d["RestoreDensity"] = "1";
                AppUtilities.SetDynamicElements(_theDevice, d, out _error);
                // Only a successful restore reloads the page from the device. RefreshSettings
                // leaves its own result in _error, which the check at the end of this method then
                // reads.
                if (_error == null)
                    RefreshSettings();
            }
            else
            {
                // With no values loaded there is nothing to save.
                if (cboCyanDensityContrast.Items.Count == 0)
                {
                    // The cyan contrast list stands for all sixteen, since the lists are only
                    // filled and cleared together. An empty list means nothing was loaded, so
                    // Apply is turned off with no write and no message.
                    btnApply.Enabled = false;
                    return;
                }
                // Save the new settings...
                // we have to save like this, because it is possible that the
                // low/high limits could have changed due to the restore density.
                // this makes sure that if the above has happened, that we're
                // not trying to save invalid settings, which could cause a problem
                _density.CyanContrast = System.SByte.Parse(cboCyanDensityContrast.Text);
                // Each value is parsed from the list's displayed text with the current culture, so
                // the mapper's items must show integers in the signed byte range -128 to 127. For
                // example, a shown "-2" is stored as -2 and "3" as 3.
                _density.MagentaContrast = System.SByte.Parse(cboMagentaDensityContrast.Text);
                _density.YellowContrast = System.SByte.Parse(cboYellowDensityContrast.Text);
                _density.BlackContrast = System.SByte.Parse(cboBlackDensityContrast.Text);

                _density.CyanHighlightDensity = System.SByte.Parse(cboCyanDensityHighlight.Text);
                _density.MagentaHighlightDensity = System.SByte.Parse(cboMagentaDensityHighlight.Text);
                _density.YellowHighlightDensity = System.SByte.Parse(cboYellowDensityHighlight.Text);
                _density.BlackHighlightDensity = System.SByte.Parse(cboBlackDensityHighlight.Text);

                _density.CyanMidtoneDensity = System.SByte.Parse(cboCyanDensityMidtone.Text);
                _density.MagentaMidtoneDensity = System.SByte.Parse(cboMagentaDensityMidtone.Text);
                _density.YellowMidtoneDensity = System.SByte.Parse(cboYellowDensityMidtone.Text);
                _density.BlackMidtoneDensity = System.SByte.Parse(cboBlackDensityMidtone.Text);

                _density.CyanShadowDensity = System.SByte.Parse(cboCyanDensityShadow.Text);
                _density.MagentaShadowDensity = System.SByte.Parse(cboMagentaDensityShadow.Text);
                _density.YellowShadowDensity = System.SByte.Parse(cboYellowDensityShadow.Text);
                _density.BlackShadowDensity = System.SByte.Parse(cboBlackDensityShadow.Text);

                // The whole Density object is written back in one call with the flag set to true.
                // Any failure code comes back in _error.
                AppUtilities.SetDynamicXMLElements(_theDevice, _density, true, out _error);
            }

            // if no error, just disable the button.
            if (_error == null)
            {
                // The order matches RefreshSettings: unchecking the box enables Apply through its
                // handler, so Apply is disabled last to mark the page as saved.
                chkRestoreDefaults.Checked = false;
                btnApply.Enabled = false;
            }
            else
            {
                // On failure, Apply stays enabled and the restore box keeps its state, so the user
                // can try again. The code must parse as an integer.
                ErrorManager.ShowAndLogError(int.Parse(_error), _theDevice.Model);
            }
        }

        ///	<summary>
        /// Handle the changing of the restore defaults checkbox
        ///	</summary>
        private void chkRestoreDefaults_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires for both checking and unchecking, so either one enables Apply.
            // Code that sets Checked must disable Apply afterwards if the page should look
            // unchanged.
            btnApply.Enabled = true;
        }

        #endregion Event Handling

        #region IPageSwitch Members

        ///	<summary>
        /// Handle the page switch.  If apply is enabled, we give the user
        /// a chance to change their mind about saving their changes.  If YES, then
        /// they are asking for their changes to be discarded and the switch goes
        /// ahead.  If NO, then the dialog closes and they can think
        /// about their decision.
        ///	</summary>
        public bool SwitchToNextPage()
        {
            // An enabled Apply button is the only sign of unsaved changes. With Apply disabled,
            // the switch goes ahead without asking.
            if (btnApply.Enabled)
            {
                // Yes means the user accepts losing the changes and the switch proceeds, and No
                // keeps the user on this page. Nothing is saved or reverted here either way.
                DialogResult result = OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"),
                    _resourceMgr.GetString("res_page_changes_not_saved"),
                    OOVMessageBoxButtons.YesNo,
                    OOVMessageBoxImageType.Warning);
                // if no, don't switch
                if (result == DialogResult.No)
                    return false;
            }
            return true;
        }

        #endregion

        #region IDeviceError Members

        /// <summary>
        /// Returns the code left by the most recent constructor, refresh or Apply step, or null
        /// when that step succeeded. Each of those paths resets _error first, so callers see only
        /// the last result.
        /// </summary>
        public string RetrieveError()
        {
            return _error;
        }

        #endregion
    }
}
