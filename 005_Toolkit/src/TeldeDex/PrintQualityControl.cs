/*
 * Builds a device settings page that reads print quality and print mode values from a
 * ClientDevice, shows each supported value as a row with a label and a drop-down list, and writes
 * the user's choices back. The constructor and RefreshSettings fill the rows through
 * processQualityElements and then processOptimizeElements. These two remove any row, or whole
 * section, that the device data does not carry. Any list change enables the Apply button, which is
 * the page's only unsaved-changes flag: btnApply_Click sends the values, SwitchToNextPage asks
 * before leaving while it is set, and a successful Apply or refresh clears it. Hashtable fields
 * built during a fill turn shown list items back into device values at Apply time, so a fill must
 * come before any Apply. Error codes from the device calls are kept in the shared _error string,
 * which RetrieveError returns and ErrorManager shows.
 */
#region Namespaces

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.Management;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.ErrorHandling;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Tools.Utilities;
using Toolkit.Telephone;

using TMGDevelopment.Windows.Forms;

#endregion

namespace Toolkit.TeldeDex
	{
	/// <summary>
	/// Print quality settings page.
	/// </summary>
	public class PrintQualityControl : System.Windows.Forms.UserControl, IToolBarItems, IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
		{
		#region Fields

		/// <summary>
		/// Header strip at the top of mainPanel; apart from its designer colour, the code only
		/// mirrors it for right-to-left cultures.
		/// </summary>
		private Toolkit.FrameworkTools.RTLPanel panel_PQ_Header;

		/// <summary>
		/// Device whose settings the page reads and writes; every fill, Apply and Calibrate Now
		/// call passes it on, and its Model is the title for the error and message dialogs.
		/// </summary>
		private DeviceEnumeration.ClientDevice _theDevice;
		/// <summary>
		/// Error code text from the latest device call, or null when that call succeeded.
		/// Convert.ToInt32 turns it into the code that ErrorManager shows, so a non-null value is
		/// expected to be integer text; RetrieveError returns it unchanged.
		/// </summary>
		private string				_error				= null;
		/// <summary>
		/// Maps each shown Resolution list item to the device value it stands for.
		/// ProcessComboBoxList rebuilds it on each fill and Apply reads it; a selection that is not
		/// a key here leaves the resolution read from the device unchanged.
		/// </summary>
		private Hashtable			_ResolutionMapper	= null;
		/// <summary>
		/// Item-to-value maps for the calibration timer list and the power-on calibration list,
		/// used the same way as the resolution map; Apply adds a calibration entry to its request
		/// only when the selection is a key here.
		/// </summary>
		private Hashtable			_CalibrationTimerMapper	= null;
		private Hashtable			_PowerOnCalibrationMapper = null;
		/// <summary>
		/// Print quality object read from the device on each fill. Apply writes the chosen values
		/// into this same object and sends it back, so any field Apply does not touch goes out as
		/// it was read.
		/// </summary>
		private PrintQuality		_printQuality		= null;
		/// <summary>
		/// Print modes object, handled like _printQuality: its ...List and ...Specified members
		/// decide which optimize rows exist, and Apply edits this object and sends it back.
		/// </summary>
		private EWS.Xml.PrintModes  _printModes         = null;
		/// <summary>
		/// This map and the optimize maps after it serve the rows whose choices come from a
		/// device-supplied list; Apply looks the selected item up in them to get the sbyte it
		/// sends.
		/// </summary>
		private Hashtable			_FuserTempMapper	= null;
		private Hashtable			_Tray1Mapper	= null;
		private Hashtable			_BeltContactMapper   = null;
		private Hashtable			_TransferBeltMapper  = null;
		private Hashtable			_TransferBeltCleaningMapper  = null;
		private Hashtable			_TransferBeltCleaningVoltageMapper  = null;
		private Hashtable			_TransferBeltVoltageYMapper  = null;
		private Hashtable			_TransferBeltVoltageMMapper  = null;
		private Hashtable			_TransferBeltVoltageCMapper  = null;
		private Hashtable			_TransferBeltVoltageKMapper  = null;
		/// <summary>
		/// True once processOptimizeElements has shown at least one optimize row; when it is false
		/// Apply skips the print modes write completely. Each optimize fill first sets it back to
		/// false.
		/// </summary>
		private bool                _OptimizeEnabled    = false;
		/// <summary>
		/// Set by any shown grayscale row and never set back to false, so once a fill has shown a
		/// grayscale row, later fills do not remove the grayscale section.
		/// </summary>
		private bool                _GrayscaleEnabled    = false;
		/// <summary>
		/// Shared helper that fills the lists from device data and returns the item-to-value maps;
		/// the constructor creates it from the device's resource mapper before the first fill uses
		/// it.
		/// </summary>
		private FrameworkUI.ComboBoxEnumEntryMapper		_mapper	= null;

		/// <summary>
		/// Localized UI strings, looked up by res_* keys, for labels, buttons, accessible names and
		/// dialogs.
		/// </summary>
		private AppTools.StringFactory _resourceMgr	= null;
		/// <summary>
		/// The device's resource mapper; the optimize labels take their text from it by setting
		/// name, such as "BackgroundToner", instead of from res_* keys.
		/// </summary>
		private FrameworkUI.ResourceStringMapper	_rsm = null;


		/// <summary>
		/// Printer choice dialog whose Document is printForm; PrintPrintQualityControl also copies
		/// the chosen PrinterSettings onto printForm before printing.
		/// </summary>
		private System.Windows.Forms.PrintDialog printDialog;
		/// <summary>
		/// Print component whose BodyContainer the designer sets to mainPanel, so the settings
		/// panel is the content it prints.
		/// </summary>
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		private RTLPanel mainPanel;
		private RTLPanel panel_Bottom;
		private RTLPanel panel_ColorCalibration;
		private RTLPanel panel_GrayscalePrinting;
		private Toolkit.FrameworkTools.OOVButton btnApply;
		private RTLPanel panel_Apply;
		private System.Windows.Forms.Label label_Optimize;
		private RTLPanel panel_OptimizeHead;
		private RTLPanel panel_Optimize;
		private RTLPanel panel_ExtraCleaning;
		private System.Windows.Forms.Label label_ExtraCleaning;
		private System.Windows.Forms.ComboBox comboBox_ExtraCleaning;
		private RTLPanel panel_BackgroundToner;
		private System.Windows.Forms.Label label_BackgroundToner;
		private System.Windows.Forms.ComboBox comboBox_BackgroundToner;
		private RTLPanel panel2;
		private System.Windows.Forms.Label label_OptimizeHeader;
		private RTLPanel panel_GrayscalePrintingHeader;
		private System.Windows.Forms.Label label_GrayscalePrintingHeader;
		private RTLPanel panel_Economode;
		private System.Windows.Forms.ComboBox combobox_Economode;
		private System.Windows.Forms.Label label_Economode;
		private RTLPanel panel_Resolution;
		private System.Windows.Forms.Label label_Resolution;
		private System.Windows.Forms.ComboBox comboBox_Resolution;
		private RTLPanel panel_PrintDensity;
		private System.Windows.Forms.ComboBox comboBox_PrintDensity;
		private System.Windows.Forms.Label label_PrintDensity;
		private RTLPanel panel_RET;
		private System.Windows.Forms.ComboBox combobox_RET;
		private System.Windows.Forms.Label label_RET;
		private RTLPanel panel_ColorCalibrationHeader;
		private System.Windows.Forms.Label label_ColorCalibrationHeader;
		private RTLPanel panel_PowerOnCalibration;
		private System.Windows.Forms.ComboBox comboBox_PowerOnCalibration;
		private System.Windows.Forms.Label label_PowerOnCalibration;
		private RTLPanel panel_CalibrationTiming;
		private System.Windows.Forms.ComboBox comboBox_CalibrationTiming;
		private System.Windows.Forms.Label label_CalibrationTiming;
		private RTLPanel panel_CalibrateNow;
		private System.Windows.Forms.Label label_CalibrateNow;
		private Toolkit.FrameworkTools.OOVButton oovButton_CalibrateNow;
		private RTLPanel panel_DrumBanding;
		private System.Windows.Forms.Label label_DrumBanding;
		private System.Windows.Forms.ComboBox comboBox_DrumBanding;
		private RTLPanel panel_TransferBelt;
		private System.Windows.Forms.ComboBox comboBox_TransferBelt;
		private System.Windows.Forms.Label label_TransferBelt;
		private RTLPanel panel_Belt_Contact;
		private System.Windows.Forms.ComboBox comboBox_Belt_Contact;
		private System.Windows.Forms.Label label_Belt_Contact;
		private RTLPanel panel_Tray_1;
		private System.Windows.Forms.ComboBox comboBox_Tray_1;
		private System.Windows.Forms.Label label_Tray_1;
		private RTLPanel panel_Fuser_Temp;
		private System.Windows.Forms.ComboBox comboBox_Fuser_Temp;
		private System.Windows.Forms.Label label_Fuser_Temp;
		private RTLPanel panel_Re_transfer;
		private System.Windows.Forms.ComboBox comboBox_Re_transfer;
		private System.Windows.Forms.Label label_Re_transfer;
		private RTLPanel panel_Pre_rotation;
		private System.Windows.Forms.ComboBox comboBox_Pre_rotation;
		private System.Windows.Forms.Label label_Pre_rotation;
		private RTLPanel panel_Long_Paper;
		private System.Windows.Forms.ComboBox comboBox_Long_Paper;
		private System.Windows.Forms.Label label_Long_Paper;
		private RTLPanel panel_Registration;
		private System.Windows.Forms.ComboBox comboBox_Registration;
		private System.Windows.Forms.Label label_Registration;
		private RTLPanel panel_Optimize_Transparency;
		private System.Windows.Forms.ComboBox comboBox_Optimize_Transparency;
		private System.Windows.Forms.Label label_Optimize_Transparency;
		private RTLPanel panel_Background_2;
		private System.Windows.Forms.ComboBox comboBox_Background_2;
		private System.Windows.Forms.Label label_Background_2;
		private RTLPanel panel_Background_1;
		private System.Windows.Forms.ComboBox comboBox_Background_1;
		private System.Windows.Forms.Label label_Background_1;
		private RTLPanel panel_Talc_Paper;
		private System.Windows.Forms.ComboBox comboBox_Talc_Paper;
		private System.Windows.Forms.Label label_Talc_Paper;
		private RTLPanel panel_CaCO3_Paper;
		private System.Windows.Forms.ComboBox comboBox_CaCO3_Paper;
		private System.Windows.Forms.Label label_CaCO3_Paper;
		private RTLPanel panel_Mottle_Prevention;
		private System.Windows.Forms.ComboBox comboBox_Mottle_Prevention;
		private System.Windows.Forms.Label label_Mottle_Prevention;
		private RTLPanel panel_TrailingEdgeHalf;
		private System.Windows.Forms.Label label_TrailingEdgeHalf;
		private System.Windows.Forms.ComboBox comboBox_TrailingEdgeHalf;
		private RTLPanel panel_TrailingEdgeFull;
		private System.Windows.Forms.Label label_TrailingEdgeFull;
		private System.Windows.Forms.ComboBox comboBox_TrailingEdgeFull;
		private RTLPanel panel_TransferBeltCleaning;
		private System.Windows.Forms.ComboBox comboBox_TransferBeltCleaning;
		private System.Windows.Forms.Label label_TransferBeltCleaning;
		private RTLPanel panel_TransferBeltCleaningVoltage;
		private System.Windows.Forms.ComboBox comboBox_TransferBeltCleaningVoltage;
		private System.Windows.Forms.Label label_TransferBeltCleaningVoltage;
		private RTLPanel panel_TransferBeltVoltageY;
		private System.Windows.Forms.ComboBox comboBox_TransferBeltVoltageY;
		private System.Windows.Forms.Label label_TransferBeltVoltageY;
		private RTLPanel panel_TransferBeltVoltageM;
		private System.Windows.Forms.ComboBox comboBox_TransferBeltVoltageM;
		private System.Windows.Forms.Label label_TransferBeltVoltageM;
		private RTLPanel panel_TransferBeltVoltageC;
		private System.Windows.Forms.ComboBox comboBox_TransferBeltVoltageC;
		private System.Windows.Forms.Label label_TransferBeltVoltageC;
		private RTLPanel panel_TransferBeltVoltageK;
		private System.Windows.Forms.ComboBox comboBox_TransferBeltVoltageK;
		private System.Windows.Forms.Label label_TransferBeltVoltageK;
		/// <summary>
		/// Designer container; printForm is created inside it, and Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Builds the controls only: nothing is read from a device, so _theDevice, the string
		/// sources and all maps stay null.
		/// </summary>
		public PrintQualityControl()
			{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			}

		/// <summary>
		/// Chains to the parameterless constructor so that every control exists before any of them
		/// is mirrored or filled, then loads the device data into them.
		/// </summary>
		public PrintQualityControl(ClientDevice device) : this()
			{
			_theDevice = device;

			// The device's indexer must hold a ViewProcessor under this key; a missing entry or an
			// object of another type makes this constructor throw.
			ViewProcessor vp = (ViewProcessor) device["ViewProcessor"];
			_resourceMgr = vp.StringFactory;
			_rsm = device.ResourceMapper;

			_error = null;

			// Right-to-left layout depends on the UI culture of the thread that creates the page,
			// and only Arabic and Hebrew turn it on. For example, "he-IL" gives "he" and flips
			// every panel, label, list and button below, while "fa-IR" gives "fa" and keeps
			// left-to-right.
			CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
			if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
				{
				// Every RTLPanel the page declares is mirrored here, so rows flip together with
				// their sections; a panel added to the page needs a line here as well.
				this.mainPanel.Mirrored = true;
				this.panel_Apply.Mirrored = true;
				this.panel_Background_1.Mirrored = true;
				this.panel_Background_2.Mirrored = true;
				this.panel_BackgroundToner.Mirrored = true;
				this.panel_Belt_Contact.Mirrored = true;
				this.panel_Bottom.Mirrored = true;
				this.panel_CaCO3_Paper.Mirrored = true;
				this.panel_CalibrateNow.Mirrored = true;
				this.panel_CalibrationTiming.Mirrored = true;
				this.panel_ColorCalibration.Mirrored = true;
				this.panel_ColorCalibrationHeader.Mirrored = true;
				this.panel_DrumBanding.Mirrored = true;
				this.panel_Economode.Mirrored = true;
				this.panel_ExtraCleaning.Mirrored = true;
				this.panel_Fuser_Temp.Mirrored = true;
				this.panel_GrayscalePrinting.Mirrored = true;
				this.panel_GrayscalePrintingHeader.Mirrored = true;
				this.panel_Long_Paper.Mirrored = true;
				this.panel_Mottle_Prevention.Mirrored = true;
				this.panel_Optimize.Mirrored = true;
				this.panel_Optimize_Transparency.Mirrored = true;
				this.panel_OptimizeHead.Mirrored = true;
				this.panel_PowerOnCalibration.Mirrored = true;
				this.panel_PQ_Header.Mirrored = true;
				this.panel_Pre_rotation.Mirrored = true;
				this.panel_PrintDensity.Mirrored = true;
				this.panel_Re_transfer.Mirrored = true;
				this.panel_Registration.Mirrored = true;
				this.panel_Resolution.Mirrored = true;
				this.panel_RET.Mirrored = true;
				this.panel_Talc_Paper.Mirrored = true;
				this.panel_TrailingEdgeFull.Mirrored = true;
				this.panel_TrailingEdgeHalf.Mirrored = true;
				this.panel_TransferBelt.Mirrored = true;
				this.panel_TransferBeltCleaning.Mirrored = true;
				this.panel_TransferBeltCleaningVoltage.Mirrored = true;
				this.panel_TransferBeltVoltageC.Mirrored = true;
				this.panel_TransferBeltVoltageK.Mirrored = true;
				this.panel_TransferBeltVoltageM.Mirrored = true;
				this.panel_TransferBeltVoltageY.Mirrored = true;
				this.panel_Tray_1.Mirrored = true;

				// Labels, lists and buttons get RightToLeft separately from panel mirroring; a new
				// row needs both settings to match the rest of the page.
				this.label_Background_1.RightToLeft = RightToLeft.Yes;
				this.label_Background_2.RightToLeft = RightToLeft.Yes;
				this.label_BackgroundToner.RightToLeft = RightToLeft.Yes;
				this.label_Belt_Contact.RightToLeft = RightToLeft.Yes;
				this.label_CaCO3_Paper.RightToLeft = RightToLeft.Yes;
				this.label_CalibrateNow.RightToLeft = RightToLeft.Yes;
				this.label_CalibrationTiming.RightToLeft = RightToLeft.Yes;
				this.label_ColorCalibrationHeader.RightToLeft = RightToLeft.Yes;
				this.label_DrumBanding.RightToLeft = RightToLeft.Yes;
				this.label_Economode.RightToLeft = RightToLeft.Yes;
				this.label_ExtraCleaning.RightToLeft = RightToLeft.Yes;
				this.label_Fuser_Temp.RightToLeft = RightToLeft.Yes;
				this.label_GrayscalePrintingHeader.RightToLeft = RightToLeft.Yes;
				this.label_Long_Paper.RightToLeft = RightToLeft.Yes;
				this.label_Mottle_Prevention.RightToLeft = RightToLeft.Yes;
				this.label_Optimize.RightToLeft = RightToLeft.Yes;
				this.label_Optimize_Transparency.RightToLeft = RightToLeft.Yes;
				this.label_OptimizeHeader.RightToLeft = RightToLeft.Yes;
				this.label_PowerOnCalibration.RightToLeft = RightToLeft.Yes;
				this.label_Pre_rotation.RightToLeft = RightToLeft.Yes;
				this.label_PrintDensity.RightToLeft = RightToLeft.Yes;
				this.label_Re_transfer.RightToLeft = RightToLeft.Yes;
				this.label_Registration.RightToLeft = RightToLeft.Yes;
				this.label_Resolution.RightToLeft = RightToLeft.Yes;
				this.label_RET.RightToLeft = RightToLeft.Yes;
				this.label_Talc_Paper.RightToLeft = RightToLeft.Yes;
				this.label_TrailingEdgeFull.RightToLeft = RightToLeft.Yes;
				this.label_TrailingEdgeHalf.RightToLeft = RightToLeft.Yes;
				this.label_TransferBelt.RightToLeft = RightToLeft.Yes;
				this.label_TransferBeltCleaning.RightToLeft = RightToLeft.Yes;
				this.label_TransferBeltCleaningVoltage.RightToLeft = RightToLeft.Yes;
				this.label_TransferBeltVoltageC.RightToLeft = RightToLeft.Yes;
				this.label_TransferBeltVoltageK.RightToLeft = RightToLeft.Yes;
				this.label_TransferBeltVoltageM.RightToLeft = RightToLeft.Yes;
				this.label_TransferBeltVoltageY.RightToLeft = RightToLeft.Yes;
				this.label_Tray_1.RightToLeft = RightToLeft.Yes;

				this.comboBox_Background_1.RightToLeft = RightToLeft.Yes;
				this.comboBox_Background_2.RightToLeft = RightToLeft.Yes;
				this.comboBox_BackgroundToner.RightToLeft = RightToLeft.Yes;
				this.comboBox_Belt_Contact.RightToLeft = RightToLeft.Yes;
				this.comboBox_CaCO3_Paper.RightToLeft = RightToLeft.Yes;
				this.comboBox_CalibrationTiming.RightToLeft = RightToLeft.Yes;
				this.comboBox_DrumBanding.RightToLeft = RightToLeft.Yes;
				this.combobox_Economode.RightToLeft = RightToLeft.Yes;
				this.comboBox_ExtraCleaning.RightToLeft = RightToLeft.Yes;
				this.comboBox_Fuser_Temp.RightToLeft = RightToLeft.Yes;
				this.comboBox_Long_Paper.RightToLeft = RightToLeft.Yes;
				this.comboBox_Mottle_Prevention.RightToLeft = RightToLeft.Yes;
				this.comboBox_Optimize_Transparency.RightToLeft = RightToLeft.Yes;
				this.comboBox_PowerOnCalibration.RightToLeft = RightToLeft.Yes;
				this.comboBox_Pre_rotation.RightToLeft = RightToLeft.Yes;
				this.comboBox_PrintDensity.RightToLeft = RightToLeft.Yes;
				this.comboBox_Re_transfer.RightToLeft = RightToLeft.Yes;
				this.comboBox_Registration.RightToLeft = RightToLeft.Yes;
				this.comboBox_Resolution.RightToLeft = RightToLeft.Yes;
				this.combobox_RET.RightToLeft = RightToLeft.Yes;
				this.comboBox_Talc_Paper.RightToLeft = RightToLeft.Yes;
				this.comboBox_TrailingEdgeFull.RightToLeft = RightToLeft.Yes;
				this.comboBox_TrailingEdgeHalf.RightToLeft = RightToLeft.Yes;
				this.comboBox_TransferBelt.RightToLeft = RightToLeft.Yes;
				this.comboBox_TransferBeltCleaning.RightToLeft = RightToLeft.Yes;
				this.comboBox_TransferBeltCleaningVoltage.RightToLeft = RightToLeft.Yes;
				this.comboBox_TransferBeltVoltageC.RightToLeft = RightToLeft.Yes;
				this.comboBox_TransferBeltVoltageK.RightToLeft = RightToLeft.Yes;
				this.comboBox_TransferBeltVoltageM.RightToLeft = RightToLeft.Yes;
				this.comboBox_TransferBeltVoltageY.RightToLeft = RightToLeft.Yes;
				this.comboBox_Tray_1.RightToLeft = RightToLeft.Yes;

				// Both buttons are included, so Calibrate Now and Apply also read right-to-left.
				this.btnApply.RightToLeft = RightToLeft.Yes;
				this.oovButton_CalibrateNow.RightToLeft = RightToLeft.Yes;
				}

			_mapper = new FrameworkUI.ComboBoxEnumEntryMapper(device.ResourceMapper);

			// The quality fill runs before the optimize fill, and both set _error, so after
			// construction _error holds what the print modes read reported. With refresh false,
			// every row removed here also shrinks its section by the row's height.
			processQualityElements(false);
			processOptimizeElements(false);

			// Apply is disabled only after both fills, so the page opens with no pending changes
			// whatever the fills did to the lists.
			btnApply.Text = _resourceMgr.GetString("res_Apply");
			btnApply.Enabled = false;
			}

		/// <summary>
		/// Fills the color calibration and grayscale sections from the static tree and the device's
		/// PrintQuality object. If either read fails, every row stays as it was and the method
		/// returns with _error set. When there is no Calibration object, both sections are removed,
		/// so the grayscale rows appear only when calibration data is present. With refresh true
		/// the section heights are left alone, because the first fill already subtracted the
		/// removed rows.
		/// </summary>
		private void processQualityElements(bool refresh)
			{
			_error = null;

			// Pull static info.
			EWS.Xml.Static.StaticTree theStaticTree = this._theDevice.StaticTree(out _error);
			// No error or device is asleep.
			if (theStaticTree != null)
				{
				// Pull dynamic info.
				_printQuality = (PrintQuality)AppUtilities.GetDynamicObject(_theDevice,"PrintQuality",out _error);
				// No error.
				if (_error == null)
					{
					//Color Calibration
					if (_printQuality.Calibration != null)
						{
						// The header text also serves as the accessible name read by screen
						// readers.
						this.label_ColorCalibrationHeader.Text = _resourceMgr.GetString("res_color_cal");
						this.label_ColorCalibrationHeader.AccessibleName = _resourceMgr.GetString("res_color_cal");
			
						// Items.Clear runs before each list fill so that a refresh replaces the
						// old entries instead of adding to them.
						this.comboBox_CalibrationTiming.Items.Clear();
						// The visible text adds the localized colon, while the accessible name
						// comes from a separate "_508" string.
						this.label_CalibrationTiming.Text = _resourceMgr.GetString( "res_Calibration_Timing" ) + _resourceMgr.GetString( "res_colon" ) ;
						this.label_CalibrationTiming.AccessibleName = _resourceMgr.GetString( "res_Calibration_Timing_508" );
						// The device's current timer value and the static tree's supported values
						// give both the list entries and the map that Apply uses to send the
						// chosen value back.
						this._CalibrationTimerMapper = _mapper.ProcessComboBoxList( comboBox_CalibrationTiming, _printQuality.Calibration.CalibrateTimer, theStaticTree.CalibrateTimerSupport,true);
	
						comboBox_PowerOnCalibration.Items.Clear();
						this.label_PowerOnCalibration.Text = _resourceMgr.GetString( "res_Power_On_Calibration" ) + _resourceMgr.GetString( "res_colon" );
						this.label_PowerOnCalibration.AccessibleName = _resourceMgr.GetString( "res_Power_On_Calibration_508" );
						this._PowerOnCalibrationMapper = _mapper.ProcessComboBoxList( comboBox_PowerOnCalibration, _printQuality.Calibration.CalibratePowerOn, theStaticTree.CalibratePowerOnSupport,true);
	
						this.label_CalibrateNow.Text = _resourceMgr.GetString("res_Calibrate_Now") + _resourceMgr.GetString("res_colon");
						this.label_CalibrateNow.AccessibleName = _resourceMgr.GetString("res_Calibrate_Now_508");
						this.oovButton_CalibrateNow.Text = _resourceMgr.GetString("res_Calibrate");

						//Grayscale Printing
						this.label_GrayscalePrintingHeader.Text = _resourceMgr.GetString("res_Grayscale_Printing");
						this.label_GrayscalePrintingHeader.AccessibleName = _resourceMgr.GetString("res_Grayscale_Printing");

						// Every grayscale row follows one pattern: when its ...Specified flag is
						// set, the row is filled and _GrayscaleEnabled is raised; otherwise the
						// row's panel is taken out of the section.
						if( _printQuality.ResolutionSpecified)
							{
							this._GrayscaleEnabled = true;
							this.comboBox_Resolution.Items.Clear();
							this.label_Resolution.Text = _resourceMgr.GetString("res_Resolution") + _resourceMgr.GetString("res_colon");

							// Resolution choices are the static tree's supported list; the map
							// lets Apply turn the selected entry back into the sbyte resolution
							// value.
							this._ResolutionMapper	= _mapper.ProcessComboBoxList( this.comboBox_Resolution, 
																					_printQuality.Resolution, 
																					theStaticTree.ResolutionSupport,
																					false);
							}
						else
							{
							// Height is subtracted only on the first fill. On a refresh the row is
							// already gone and its height already taken off, so subtracting again
							// would shrink the section by one more row height on every refresh.
							if( ! refresh)
								this.panel_GrayscalePrinting.Height -= this.panel_Resolution.Size.Height;
							// On a refresh the row is usually no longer a child, and removing a
							// control that is not in the collection does nothing, so the layout
							// stays as the first fill left it.
							this.panel_GrayscalePrinting.Controls.Remove(this.panel_Resolution);
							}
						if( _printQuality.RetSpecified)
							{
							this._GrayscaleEnabled = true;
							this.combobox_RET.Items.Clear();
							// The mono RET text is used only when ColorFunctionalitySpecified and
							// ColorFunctionality are both true; in every other case the plain RET
							// text is shown.
							if (theStaticTree.ColorFunctionalitySpecified && theStaticTree.ColorFunctionality)
								this.label_RET.Text = _resourceMgr.GetString("res_configuration_mono_RET") + _resourceMgr.GetString("res_colon");
							else
								this.label_RET.Text = _resourceMgr.GetString("res_RET") + _resourceMgr.GetString("res_colon");

							// Apply reads index 1 as on and any other index as off, so this
							// "OffOn" list is expected to hold Off at index 0 and On at index 1.
							_mapper.ProcessComboBoxBoolean(combobox_RET, _printQuality.Ret, "OffOn");
							}
						else
							{
							if( ! refresh)
								this.panel_GrayscalePrinting.Height -= this.panel_RET.Size.Height;
							this.panel_GrayscalePrinting.Controls.Remove(this.panel_RET);
							}
						if( _printQuality.EconomodeSpecified)
							{
							this._GrayscaleEnabled = true;
							this.combobox_Economode.Items.Clear();
							this.label_Economode.Text = _resourceMgr.GetString("res_Economode") + _resourceMgr.GetString("res_colon");
							_mapper.ProcessComboBoxBoolean(this.combobox_Economode, _printQuality.Economode, "OffOn");
							}
						else
							{
							if( ! refresh)
								this.panel_GrayscalePrinting.Height -= this.panel_Economode.Size.Height;
							this.panel_GrayscalePrinting.Controls.Remove(this.panel_Economode);
							}
						if( _printQuality.BlackPrintDensitySpecified)
							{
							this._GrayscaleEnabled = true;
							this.comboBox_PrintDensity.Items.Clear();
							this.label_PrintDensity.Text = _resourceMgr.GetString("res_Print_Density") + _resourceMgr.GetString("res_colon"); ;
							// Density choices come from the range on the static configuration
							// page. Apply parses the selected item's text with SByte.Parse, so
							// each entry must be integer text from -128 to 127; for example, "3"
							// is sent as 3.
							this._mapper.ProcessComboBoxRange(this.comboBox_PrintDensity, _printQuality.BlackPrintDensity, theStaticTree.Status.ConfigurationPage.PrintSettings.BlackPrintDensity);
							}
						else
							{
							if( ! refresh)
								this.panel_GrayscalePrinting.Height -= this.panel_PrintDensity.Size.Height;
							this.panel_GrayscalePrinting.Controls.Remove(this.panel_PrintDensity);
							}

						// When no grayscale row was shown, the whole section is removed, header
						// included.
						if( ! this._GrayscaleEnabled)
							this.mainPanel.Controls.Remove(this.panel_GrayscalePrinting);
						}
					else
						{
						// Without calibration data neither section is shown, and Apply checks the
						// same Calibration field before it writes any print quality value.
						this.mainPanel.Controls.Remove(this.panel_ColorCalibration);
						this.mainPanel.Controls.Remove(this.panel_GrayscalePrinting);
						}
					}
				}
			}

		/// <summary>
		/// Fills the Optimize section from the device's PrintModes object. The first six boolean
		/// rows exist when their ...List is non-null, and the other boolean rows when their
		/// ...Specified flag is set. The ten rows with device-supplied choices use
		/// ProcessComboBoxList and keep their map for Apply. Rows the device does not report are
		/// removed, and their height is subtracted only when refresh is false, as in
		/// processQualityElements. A failed read leaves the section untouched and _OptimizeEnabled
		/// false, so Apply then skips print modes.
		/// </summary>
		private void processOptimizeElements(bool refresh)
			{
			// The out parameter always overwrites _error, so after this call it reflects only the
			// print modes read, not the quality fill that ran before it.
			this._printModes = (EWS.Xml.PrintModes)AppUtilities.GetDynamicObject(this._theDevice,"PrintModes",out _error);
			// Reset on every fill, then raised by each row that is shown.
			this._OptimizeEnabled = false;
			
			if( _error == null )
				{
				// Optimize for
				this.label_OptimizeHeader.Text = _resourceMgr.GetString("res_Optimize");
				this.label_OptimizeHeader.AccessibleName = _resourceMgr.GetString("res_Optimize");

				// Background Toner
				if( this._printModes.BackgroundTonerList != null)
					{
					// Only the colon comes from a res_* string; the row name is looked up in the
					// device's resource mapper.
					this.label_BackgroundToner.Text = _rsm.GetString("BackgroundToner") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					// The device stores the setting as 0 or 1. Any other value matches no case, so
					// the list is not filled and keeps its previous entries and selection.
					switch( this._printModes.BackgroundToner)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_BackgroundToner, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_BackgroundToner, true, "OffOn");
							break;
						}
					}
				else
					{
					// Same rule as the grayscale rows: the height is subtracted only on the first
					// fill, but the row is removed on every fill.
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_BackgroundToner.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_BackgroundToner);
					}
				
				// Extra Cleaning
				if( this._printModes.ExtraCleaningList != null)
					{
					this.label_ExtraCleaning.Text = _rsm.GetString("ExtraCleaning") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					switch( this._printModes.ExtraCleaning)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_ExtraCleaning, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_ExtraCleaning, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_ExtraCleaning.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_ExtraCleaning);
					}

				// Drum Banding
				if( this._printModes.DrumBandingList != null)
					{
					// Drum banding, like the two rows above it, is not cleared before the switch,
					// so refilling depends on what ProcessComboBoxBoolean does with existing
					// entries.
					this.label_DrumBanding.Text = _rsm.GetString("DrumBanding") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					switch( this._printModes.DrumBanding)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_DrumBanding, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_DrumBanding, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_DrumBanding.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_DrumBanding);
					}

				// Trailing Edge (Full)
				if( this._printModes.TrailingEdgeFullList != null)
					{
					this.label_TrailingEdgeFull.Text = _rsm.GetString("TrailingEdgeFull") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					switch( this._printModes.TrailingEdgeFull)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_TrailingEdgeFull, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_TrailingEdgeFull, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TrailingEdgeFull.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TrailingEdgeFull);
					}

				// Trailing Edge (Half)
				if( this._printModes.TrailingEdgeHalfList != null)
					{
					this.label_TrailingEdgeHalf.Text = _rsm.GetString("TrailingEdgeHalf") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					// From this row on, the list and its text are cleared before the switch, so a
					// stored value other than 0 or 1 leaves the row empty instead of showing the
					// previous state.
					this.comboBox_TrailingEdgeHalf.Items.Clear();
					this.comboBox_TrailingEdgeHalf.Text = String.Empty;
					switch( this._printModes.TrailingEdgeHalf)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_TrailingEdgeHalf, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_TrailingEdgeHalf, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TrailingEdgeHalf.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TrailingEdgeHalf);
					}
				
				// Mottle prevention is the last row keyed on a non-null list; the rows after it
				// are keyed on ...Specified flags.
				if( this._printModes.MottlePreventionList != null)
					{
					this.label_Mottle_Prevention.Text = _rsm.GetString("Mottle_Prevention") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Mottle_Prevention.Items.Clear();
					this.comboBox_Mottle_Prevention.Text = String.Empty;
					switch( this._printModes.MottlePrevention)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Mottle_Prevention, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Mottle_Prevention, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Mottle_Prevention.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Mottle_Prevention);
					}

				// Apply writes CaCO3 paper and the eight boolean rows after it back as the raw
				// SelectedIndex, so index 0 sends 0 and index 1 sends 1; the list order is
				// therefore the value order.
				if( this._printModes.CaCO3PaperOptimizeSpecified)
					{
					this.label_CaCO3_Paper.Text = _rsm.GetString("CaCO3PaperOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_CaCO3_Paper.Items.Clear();
					this.comboBox_CaCO3_Paper.Text = String.Empty;
					switch( this._printModes.CaCO3PaperOptimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_CaCO3_Paper, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_CaCO3_Paper, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_CaCO3_Paper.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_CaCO3_Paper);
					}

				// Same pattern as the CaCO3 row: clear, then fill On or Off from the stored 0 or
				// 1.
				if( this._printModes.TalcPaperOptimizeSpecified)
					{
					this.label_Talc_Paper.Text = _rsm.GetString("TalcPaperOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Talc_Paper.Items.Clear();
					this.comboBox_Talc_Paper.Text = String.Empty;
					switch( this._printModes.TalcPaperOptimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Talc_Paper, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Talc_Paper, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Talc_Paper.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Talc_Paper);
					}

				if( this._printModes.Background1OptimizeSpecified)
					{
					this.label_Background_1.Text = _rsm.GetString("Background1Optimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Background_1.Items.Clear();
					this.comboBox_Background_1.Text = String.Empty;
					switch( this._printModes.Background1Optimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Background_1, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Background_1, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Background_1.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Background_1);
					}

				if( this._printModes.Background2OptimizeSpecified)
					{
					this.label_Background_2.Text = _rsm.GetString("Background2Optimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Background_2.Items.Clear();
					this.comboBox_Background_2.Text = String.Empty;
					switch( this._printModes.Background2Optimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Background_2, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Background_2, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Background_2.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Background_2);
					}

				if( this._printModes.TransparencyOptimizeSpecified)
					{
					this.label_Optimize_Transparency.Text = _rsm.GetString("TransparencyOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Optimize_Transparency.Items.Clear();
					this.comboBox_Optimize_Transparency.Text = String.Empty;
					switch( this._printModes.TransparencyOptimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Optimize_Transparency, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Optimize_Transparency, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Optimize_Transparency.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Optimize_Transparency);
					}

				if( this._printModes.RegistrationOptimizeSpecified)
					{
					this.label_Registration.Text = _rsm.GetString("RegistrationOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Registration.Items.Clear();
					this.comboBox_Registration.Text = String.Empty;
					switch( this._printModes.RegistrationOptimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Registration, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Registration, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Registration.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Registration);
					}

				if( this._printModes.LongPaperOptimizeSpecified)
					{
					this.label_Long_Paper.Text = _rsm.GetString("LongPaperOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Long_Paper.Items.Clear();
					this.comboBox_Long_Paper.Text = String.Empty;
					switch( this._printModes.LongPaperOptimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Long_Paper, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Long_Paper, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Long_Paper.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Long_Paper);
					}

				if( this._printModes.PreRotationOptimizeSpecified)
					{
					this.label_Pre_rotation.Text = _rsm.GetString("PreRotationOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Pre_rotation.Items.Clear();
					this.comboBox_Pre_rotation.Text = String.Empty;
					switch( this._printModes.PreRotationOptimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Pre_rotation, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Pre_rotation, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Pre_rotation.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Pre_rotation);
					}

				if( this._printModes.ReTransferOptimizeSpecified)
					{
					this.label_Re_transfer.Text = _rsm.GetString("ReTransferOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this.comboBox_Re_transfer.Items.Clear();
					this.comboBox_Re_transfer.Text = String.Empty;
					switch( this._printModes.ReTransferOptimize)
						{
						case 0:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Re_transfer, false, "OffOn");
							break;
						case 1:
							this._mapper.ProcessComboBoxBoolean(this.comboBox_Re_transfer, true, "OffOn");
							break;
						}
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Re_transfer.Size.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Re_transfer);
					}

				// Fuser temperature is the first of ten rows that take both their choices and
				// their current value from the print modes object itself, not from the static
				// tree.
				if( this._printModes.FuserTempOptimizeSpecified)
					{
					this.label_Fuser_Temp.Text = _rsm.GetString("FuserTempOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					// Unlike the On/Off rows, the choices here come from the device's own list,
					// and Apply sends the value the list gives the selected choice.
					this._FuserTempMapper = _mapper.ProcessComboBoxList(this.comboBox_Fuser_Temp, 
						this._printModes.FuserTempOptimize, 
						this._printModes.FuserTempOptimizeList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Fuser_Temp.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Fuser_Temp);
					}

				if( this._printModes.Tray1OptimizeSpecified)
					{
					this.label_Tray_1.Text = _rsm.GetString("Tray1Optimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					// Each device-listed row stores its map in its own field, and a refill
					// replaces the map together with the list entries, so Apply looks items up
					// against the same fill that produced them.
					this._Tray1Mapper = _mapper.ProcessComboBoxList(this.comboBox_Tray_1, 
						this._printModes.Tray1Optimize, 
						this._printModes.Tray1OptimizeList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Tray_1.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Tray_1);
					}

				if( this._printModes.BeltContactOptimizeSpecified)
					{
					this.label_Belt_Contact.Text = _rsm.GetString("BeltContactOptimize") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._BeltContactMapper	= _mapper.ProcessComboBoxList(this.comboBox_Belt_Contact, 
						this._printModes.BeltContactOptimize, 
						this._printModes.BeltContactOptimizeList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_Belt_Contact.Height;
					this.panel_Optimize.Controls.Remove(this.panel_Belt_Contact);
					}

				// The transfer belt rows below follow the same list-and-map pattern as the tray
				// and belt contact rows.
				if( this._printModes.TransferBeltSpecified)
					{
					this.label_TransferBelt.Text = _rsm.GetString("TransferBelt") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._TransferBeltMapper = _mapper.ProcessComboBoxList(this.comboBox_TransferBelt, 
						this._printModes.TransferBelt, 
						this._printModes.TransferBeltList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TransferBelt.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TransferBelt);
					}

				if( this._printModes.TransferBeltCleaningSpecified)
					{
					this.label_TransferBeltCleaning.Text = _rsm.GetString("TransferBeltCleaning") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._TransferBeltCleaningMapper = _mapper.ProcessComboBoxList(this.comboBox_TransferBeltCleaning, 
						this._printModes.TransferBeltCleaning, 
						this._printModes.TransferBeltCleaningList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TransferBeltCleaning.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TransferBeltCleaning);
					}

				if( this._printModes.TransferBeltCleaningVoltageSpecified)
					{
					this.label_TransferBeltCleaningVoltage.Text = _rsm.GetString("TransferBeltCleaningVoltage") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._TransferBeltCleaningVoltageMapper = _mapper.ProcessComboBoxList(this.comboBox_TransferBeltCleaningVoltage, 
						this._printModes.TransferBeltCleaningVoltage, 
						this._printModes.TransferBeltVoltageCleaningList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TransferBeltCleaningVoltage.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TransferBeltCleaningVoltage);
					}

				// The four per-colour voltage rows, Y, M, C and K, each pair their own value, list
				// and map; none of them depends on another.
				if( this._printModes.TransferBeltVoltageYSpecified)
					{
					this.label_TransferBeltVoltageY.Text = _rsm.GetString("TransferBeltVoltageY") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._TransferBeltVoltageYMapper = _mapper.ProcessComboBoxList(this.comboBox_TransferBeltVoltageY, 
						this._printModes.TransferBeltVoltageY, 
						this._printModes.TransferBeltVoltageYList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TransferBeltVoltageY.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TransferBeltVoltageY);
					}

				if( this._printModes.TransferBeltVoltageMSpecified)
					{
					this.label_TransferBeltVoltageM.Text = _rsm.GetString("TransferBeltVoltageM") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._TransferBeltVoltageMMapper = _mapper.ProcessComboBoxList(this.comboBox_TransferBeltVoltageM, 
						this._printModes.TransferBeltVoltageM, 
						this._printModes.TransferBeltVoltageMList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TransferBeltVoltageM.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TransferBeltVoltageM);
					}

				if( this._printModes.TransferBeltVoltageCSpecified)
					{
					this.label_TransferBeltVoltageC.Text = _rsm.GetString("TransferBeltVoltageC") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._TransferBeltVoltageCMapper = _mapper.ProcessComboBoxList(this.comboBox_TransferBeltVoltageC, 
						this._printModes.TransferBeltVoltageC, 
						this._printModes.TransferBeltVoltageCList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TransferBeltVoltageC.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TransferBeltVoltageC);
					}

				if( this._printModes.TransferBeltVoltageKSpecified)
					{
					this.label_TransferBeltVoltageK.Text = _rsm.GetString("TransferBeltVoltageK") + _resourceMgr.GetString("res_colon");
					this._OptimizeEnabled = true;
					this._TransferBeltVoltageKMapper = _mapper.ProcessComboBoxList(this.comboBox_TransferBeltVoltageK, 
						this._printModes.TransferBeltVoltageK, 
						this._printModes.TransferBeltVoltageKList,
						false);
					}
				else
					{
					if( ! refresh)
						this.panel_Optimize.Height -= this.panel_TransferBeltVoltageK.Height;
					this.panel_Optimize.Controls.Remove(this.panel_TransferBeltVoltageK);
					}
				}
			}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			// The designer container, which holds printForm, is disposed only on explicit
			// disposal; base.Dispose then releases the child controls.
			if( disposing )
				{
				if(components != null)
					{
					components.Dispose();
					}
				}
			// Runs on both paths, so the base control's cleanup happens whether or not disposing
			// is true.
			base.Dispose( disposing );
			}

		/// <summary>
		/// Designer-built layout: creates every section and row panel, applies positions and texts
		/// from the resource file, and wires each list's SelectedIndexChanged and both buttons'
		/// Click handlers. Each list is a DropDownList, so only listed entries can be selected.
		/// Layout is suspended while children are added and resumed at the end without forcing a
		/// layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintQualityControl));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.panel_Optimize = new Toolkit.FrameworkTools.RTLPanel();
			this.panel_TransferBeltVoltageK = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_TransferBeltVoltageK = new System.Windows.Forms.ComboBox();
			this.label_TransferBeltVoltageK = new System.Windows.Forms.Label();
			this.panel_TransferBeltVoltageC = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_TransferBeltVoltageC = new System.Windows.Forms.ComboBox();
			this.label_TransferBeltVoltageC = new System.Windows.Forms.Label();
			this.panel_TransferBeltVoltageM = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_TransferBeltVoltageM = new System.Windows.Forms.ComboBox();
			this.label_TransferBeltVoltageM = new System.Windows.Forms.Label();
			this.panel_TransferBeltVoltageY = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_TransferBeltVoltageY = new System.Windows.Forms.ComboBox();
			this.label_TransferBeltVoltageY = new System.Windows.Forms.Label();
			this.panel_TransferBeltCleaningVoltage = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_TransferBeltCleaningVoltage = new System.Windows.Forms.ComboBox();
			this.label_TransferBeltCleaningVoltage = new System.Windows.Forms.Label();
			this.panel_TransferBeltCleaning = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_TransferBeltCleaning = new System.Windows.Forms.ComboBox();
			this.label_TransferBeltCleaning = new System.Windows.Forms.Label();
			this.panel_TransferBelt = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_TransferBelt = new System.Windows.Forms.ComboBox();
			this.label_TransferBelt = new System.Windows.Forms.Label();
			this.panel_Belt_Contact = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Belt_Contact = new System.Windows.Forms.ComboBox();
			this.label_Belt_Contact = new System.Windows.Forms.Label();
			this.panel_Tray_1 = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Tray_1 = new System.Windows.Forms.ComboBox();
			this.label_Tray_1 = new System.Windows.Forms.Label();
			this.panel_Fuser_Temp = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Fuser_Temp = new System.Windows.Forms.ComboBox();
			this.label_Fuser_Temp = new System.Windows.Forms.Label();
			this.panel_Re_transfer = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Re_transfer = new System.Windows.Forms.ComboBox();
			this.label_Re_transfer = new System.Windows.Forms.Label();
			this.panel_Pre_rotation = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Pre_rotation = new System.Windows.Forms.ComboBox();
			this.label_Pre_rotation = new System.Windows.Forms.Label();
			this.panel_Long_Paper = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Long_Paper = new System.Windows.Forms.ComboBox();
			this.label_Long_Paper = new System.Windows.Forms.Label();
			this.panel_Registration = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Registration = new System.Windows.Forms.ComboBox();
			this.label_Registration = new System.Windows.Forms.Label();
			this.panel_Optimize_Transparency = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Optimize_Transparency = new System.Windows.Forms.ComboBox();
			this.label_Optimize_Transparency = new System.Windows.Forms.Label();
			this.panel_Background_2 = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Background_2 = new System.Windows.Forms.ComboBox();
			this.label_Background_2 = new System.Windows.Forms.Label();
			this.panel_Background_1 = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Background_1 = new System.Windows.Forms.ComboBox();
			this.label_Background_1 = new System.Windows.Forms.Label();
			this.panel_Talc_Paper = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Talc_Paper = new System.Windows.Forms.ComboBox();
			this.label_Talc_Paper = new System.Windows.Forms.Label();
			this.panel_CaCO3_Paper = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_CaCO3_Paper = new System.Windows.Forms.ComboBox();
			this.label_CaCO3_Paper = new System.Windows.Forms.Label();
			this.panel_Mottle_Prevention = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_Mottle_Prevention = new System.Windows.Forms.ComboBox();
			this.label_Mottle_Prevention = new System.Windows.Forms.Label();
			this.panel_TrailingEdgeHalf = new Toolkit.FrameworkTools.RTLPanel();
			this.label_TrailingEdgeHalf = new System.Windows.Forms.Label();
			this.comboBox_TrailingEdgeHalf = new System.Windows.Forms.ComboBox();
			this.panel_TrailingEdgeFull = new Toolkit.FrameworkTools.RTLPanel();
			this.label_TrailingEdgeFull = new System.Windows.Forms.Label();
			this.comboBox_TrailingEdgeFull = new System.Windows.Forms.ComboBox();
			this.panel_DrumBanding = new Toolkit.FrameworkTools.RTLPanel();
			this.label_DrumBanding = new System.Windows.Forms.Label();
			this.comboBox_DrumBanding = new System.Windows.Forms.ComboBox();
			this.panel_ExtraCleaning = new Toolkit.FrameworkTools.RTLPanel();
			this.label_ExtraCleaning = new System.Windows.Forms.Label();
			this.comboBox_ExtraCleaning = new System.Windows.Forms.ComboBox();
			this.panel_BackgroundToner = new Toolkit.FrameworkTools.RTLPanel();
			this.label_BackgroundToner = new System.Windows.Forms.Label();
			this.comboBox_BackgroundToner = new System.Windows.Forms.ComboBox();
			this.panel2 = new Toolkit.FrameworkTools.RTLPanel();
			this.label_OptimizeHeader = new System.Windows.Forms.Label();
			this.panel_GrayscalePrinting = new Toolkit.FrameworkTools.RTLPanel();
			this.panel_RET = new Toolkit.FrameworkTools.RTLPanel();
			this.combobox_RET = new System.Windows.Forms.ComboBox();
			this.label_RET = new System.Windows.Forms.Label();
			this.panel_PrintDensity = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_PrintDensity = new System.Windows.Forms.ComboBox();
			this.label_PrintDensity = new System.Windows.Forms.Label();
			this.panel_Resolution = new Toolkit.FrameworkTools.RTLPanel();
			this.label_Resolution = new System.Windows.Forms.Label();
			this.comboBox_Resolution = new System.Windows.Forms.ComboBox();
			this.panel_Economode = new Toolkit.FrameworkTools.RTLPanel();
			this.combobox_Economode = new System.Windows.Forms.ComboBox();
			this.label_Economode = new System.Windows.Forms.Label();
			this.panel_GrayscalePrintingHeader = new Toolkit.FrameworkTools.RTLPanel();
			this.label_GrayscalePrintingHeader = new System.Windows.Forms.Label();
			this.panel_ColorCalibration = new Toolkit.FrameworkTools.RTLPanel();
			this.panel_CalibrateNow = new Toolkit.FrameworkTools.RTLPanel();
			this.oovButton_CalibrateNow = new Toolkit.FrameworkTools.OOVButton();
			this.label_CalibrateNow = new System.Windows.Forms.Label();
			this.panel_CalibrationTiming = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_CalibrationTiming = new System.Windows.Forms.ComboBox();
			this.label_CalibrationTiming = new System.Windows.Forms.Label();
			this.panel_PowerOnCalibration = new Toolkit.FrameworkTools.RTLPanel();
			this.comboBox_PowerOnCalibration = new System.Windows.Forms.ComboBox();
			this.label_PowerOnCalibration = new System.Windows.Forms.Label();
			this.panel_ColorCalibrationHeader = new Toolkit.FrameworkTools.RTLPanel();
			this.label_ColorCalibrationHeader = new System.Windows.Forms.Label();
			this.panel_Bottom = new Toolkit.FrameworkTools.RTLPanel();
			this.panel_Apply = new Toolkit.FrameworkTools.RTLPanel();
			this.btnApply = new Toolkit.FrameworkTools.OOVButton();
			this.panel_PQ_Header = new Toolkit.FrameworkTools.RTLPanel();
			this.panel_OptimizeHead = new Toolkit.FrameworkTools.RTLPanel();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.label_Optimize = new System.Windows.Forms.Label();
			this.mainPanel.SuspendLayout();
			this.panel_Optimize.SuspendLayout();
			this.panel_TransferBeltVoltageK.SuspendLayout();
			this.panel_TransferBeltVoltageC.SuspendLayout();
			this.panel_TransferBeltVoltageM.SuspendLayout();
			this.panel_TransferBeltVoltageY.SuspendLayout();
			this.panel_TransferBeltCleaningVoltage.SuspendLayout();
			this.panel_TransferBeltCleaning.SuspendLayout();
			this.panel_TransferBelt.SuspendLayout();
			this.panel_Belt_Contact.SuspendLayout();
			this.panel_Tray_1.SuspendLayout();
			this.panel_Fuser_Temp.SuspendLayout();
			this.panel_Re_transfer.SuspendLayout();
			this.panel_Pre_rotation.SuspendLayout();
			this.panel_Long_Paper.SuspendLayout();
			this.panel_Registration.SuspendLayout();
			this.panel_Optimize_Transparency.SuspendLayout();
			this.panel_Background_2.SuspendLayout();
			this.panel_Background_1.SuspendLayout();
			this.panel_Talc_Paper.SuspendLayout();
			this.panel_CaCO3_Paper.SuspendLayout();
			this.panel_Mottle_Prevention.SuspendLayout();
			this.panel_TrailingEdgeHalf.SuspendLayout();
			this.panel_TrailingEdgeFull.SuspendLayout();
			this.panel_DrumBanding.SuspendLayout();
			this.panel_ExtraCleaning.SuspendLayout();
			this.panel_BackgroundToner.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel_GrayscalePrinting.SuspendLayout();
			this.panel_RET.SuspendLayout();
			this.panel_PrintDensity.SuspendLayout();
			this.panel_Resolution.SuspendLayout();
			this.panel_Economode.SuspendLayout();
			this.panel_GrayscalePrintingHeader.SuspendLayout();
			this.panel_ColorCalibration.SuspendLayout();
			this.panel_CalibrateNow.SuspendLayout();
			this.panel_CalibrationTiming.SuspendLayout();
			this.panel_PowerOnCalibration.SuspendLayout();
			this.panel_ColorCalibrationHeader.SuspendLayout();
			this.panel_Bottom.SuspendLayout();
			this.panel_Apply.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.panel_Optimize);
			this.mainPanel.Controls.Add(this.panel_GrayscalePrinting);
			this.mainPanel.Controls.Add(this.panel_ColorCalibration);
			this.mainPanel.Controls.Add(this.panel_Bottom);
			this.mainPanel.Controls.Add(this.panel_PQ_Header);
			this.mainPanel.Name = "mainPanel";
			// 
			// panel_Optimize
			// 
			this.panel_Optimize.Controls.Add(this.panel_TransferBeltVoltageK);
			this.panel_Optimize.Controls.Add(this.panel_TransferBeltVoltageC);
			this.panel_Optimize.Controls.Add(this.panel_TransferBeltVoltageM);
			this.panel_Optimize.Controls.Add(this.panel_TransferBeltVoltageY);
			this.panel_Optimize.Controls.Add(this.panel_TransferBeltCleaningVoltage);
			this.panel_Optimize.Controls.Add(this.panel_TransferBeltCleaning);
			this.panel_Optimize.Controls.Add(this.panel_TransferBelt);
			this.panel_Optimize.Controls.Add(this.panel_Belt_Contact);
			this.panel_Optimize.Controls.Add(this.panel_Tray_1);
			this.panel_Optimize.Controls.Add(this.panel_Fuser_Temp);
			this.panel_Optimize.Controls.Add(this.panel_Re_transfer);
			this.panel_Optimize.Controls.Add(this.panel_Pre_rotation);
			this.panel_Optimize.Controls.Add(this.panel_Long_Paper);
			this.panel_Optimize.Controls.Add(this.panel_Registration);
			this.panel_Optimize.Controls.Add(this.panel_Optimize_Transparency);
			this.panel_Optimize.Controls.Add(this.panel_Background_2);
			this.panel_Optimize.Controls.Add(this.panel_Background_1);
			this.panel_Optimize.Controls.Add(this.panel_Talc_Paper);
			this.panel_Optimize.Controls.Add(this.panel_CaCO3_Paper);
			this.panel_Optimize.Controls.Add(this.panel_Mottle_Prevention);
			this.panel_Optimize.Controls.Add(this.panel_TrailingEdgeHalf);
			this.panel_Optimize.Controls.Add(this.panel_TrailingEdgeFull);
			this.panel_Optimize.Controls.Add(this.panel_DrumBanding);
			this.panel_Optimize.Controls.Add(this.panel_ExtraCleaning);
			this.panel_Optimize.Controls.Add(this.panel_BackgroundToner);
			this.panel_Optimize.Controls.Add(this.panel2);
			resources.ApplyResources(this.panel_Optimize, "panel_Optimize");
			this.panel_Optimize.Name = "panel_Optimize";
			// 
			// panel_TransferBeltVoltageK
			// 
			this.panel_TransferBeltVoltageK.Controls.Add(this.comboBox_TransferBeltVoltageK);
			this.panel_TransferBeltVoltageK.Controls.Add(this.label_TransferBeltVoltageK);
			resources.ApplyResources(this.panel_TransferBeltVoltageK, "panel_TransferBeltVoltageK");
			this.panel_TransferBeltVoltageK.Name = "panel_TransferBeltVoltageK";
			// 
			// comboBox_TransferBeltVoltageK
			// 
			this.comboBox_TransferBeltVoltageK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TransferBeltVoltageK, "comboBox_TransferBeltVoltageK");
			this.comboBox_TransferBeltVoltageK.Name = "comboBox_TransferBeltVoltageK";
			this.comboBox_TransferBeltVoltageK.SelectedIndexChanged += new System.EventHandler(this.comboBox_TransferBeltVoltageK_SelectedIndexChanged);
			// 
			// label_TransferBeltVoltageK
			// 
			resources.ApplyResources(this.label_TransferBeltVoltageK, "label_TransferBeltVoltageK");
			this.label_TransferBeltVoltageK.Name = "label_TransferBeltVoltageK";
			// 
			// panel_TransferBeltVoltageC
			// 
			this.panel_TransferBeltVoltageC.Controls.Add(this.comboBox_TransferBeltVoltageC);
			this.panel_TransferBeltVoltageC.Controls.Add(this.label_TransferBeltVoltageC);
			resources.ApplyResources(this.panel_TransferBeltVoltageC, "panel_TransferBeltVoltageC");
			this.panel_TransferBeltVoltageC.Name = "panel_TransferBeltVoltageC";
			// 
			// comboBox_TransferBeltVoltageC
			// 
			this.comboBox_TransferBeltVoltageC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TransferBeltVoltageC, "comboBox_TransferBeltVoltageC");
			this.comboBox_TransferBeltVoltageC.Name = "comboBox_TransferBeltVoltageC";
			this.comboBox_TransferBeltVoltageC.SelectedIndexChanged += new System.EventHandler(this.comboBox_TransferBeltVoltageC_SelectedIndexChanged);
			// 
			// label_TransferBeltVoltageC
			// 
			resources.ApplyResources(this.label_TransferBeltVoltageC, "label_TransferBeltVoltageC");
			this.label_TransferBeltVoltageC.Name = "label_TransferBeltVoltageC";
			// 
			// panel_TransferBeltVoltageM
			// 
			this.panel_TransferBeltVoltageM.Controls.Add(this.comboBox_TransferBeltVoltageM);
			this.panel_TransferBeltVoltageM.Controls.Add(this.label_TransferBeltVoltageM);
			resources.ApplyResources(this.panel_TransferBeltVoltageM, "panel_TransferBeltVoltageM");
			this.panel_TransferBeltVoltageM.Name = "panel_TransferBeltVoltageM";
			// 
			// comboBox_TransferBeltVoltageM
			// 
			this.comboBox_TransferBeltVoltageM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TransferBeltVoltageM, "comboBox_TransferBeltVoltageM");
			this.comboBox_TransferBeltVoltageM.Name = "comboBox_TransferBeltVoltageM";
			this.comboBox_TransferBeltVoltageM.SelectedIndexChanged += new System.EventHandler(this.comboBox_TransferBeltVoltageM_SelectedIndexChanged);
			// 
			// label_TransferBeltVoltageM
			// 
			resources.ApplyResources(this.label_TransferBeltVoltageM, "label_TransferBeltVoltageM");
			this.label_TransferBeltVoltageM.Name = "label_TransferBeltVoltageM";
			// 
			// panel_TransferBeltVoltageY
			// 
			this.panel_TransferBeltVoltageY.Controls.Add(this.comboBox_TransferBeltVoltageY);
			this.panel_TransferBeltVoltageY.Controls.Add(this.label_TransferBeltVoltageY);
			resources.ApplyResources(this.panel_TransferBeltVoltageY, "panel_TransferBeltVoltageY");
			this.panel_TransferBeltVoltageY.Name = "panel_TransferBeltVoltageY";
			// 
			// comboBox_TransferBeltVoltageY
			// 
			this.comboBox_TransferBeltVoltageY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TransferBeltVoltageY, "comboBox_TransferBeltVoltageY");
			this.comboBox_TransferBeltVoltageY.Name = "comboBox_TransferBeltVoltageY";
			this.comboBox_TransferBeltVoltageY.SelectedIndexChanged += new System.EventHandler(this.comboBox_TransferBeltVoltageY_SelectedIndexChanged);
			// 
			// label_TransferBeltVoltageY
			// 
			resources.ApplyResources(this.label_TransferBeltVoltageY, "label_TransferBeltVoltageY");
			this.label_TransferBeltVoltageY.Name = "label_TransferBeltVoltageY";
			// 
			// panel_TransferBeltCleaningVoltage
			// 
			this.panel_TransferBeltCleaningVoltage.Controls.Add(this.comboBox_TransferBeltCleaningVoltage);
			this.panel_TransferBeltCleaningVoltage.Controls.Add(this.label_TransferBeltCleaningVoltage);
			resources.ApplyResources(this.panel_TransferBeltCleaningVoltage, "panel_TransferBeltCleaningVoltage");
			this.panel_TransferBeltCleaningVoltage.Name = "panel_TransferBeltCleaningVoltage";
			// 
			// comboBox_TransferBeltCleaningVoltage
			// 
			this.comboBox_TransferBeltCleaningVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TransferBeltCleaningVoltage, "comboBox_TransferBeltCleaningVoltage");
			this.comboBox_TransferBeltCleaningVoltage.Name = "comboBox_TransferBeltCleaningVoltage";
			this.comboBox_TransferBeltCleaningVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_TransferBeltCleaningVoltage_SelectedIndexChanged);
			// 
			// label_TransferBeltCleaningVoltage
			// 
			resources.ApplyResources(this.label_TransferBeltCleaningVoltage, "label_TransferBeltCleaningVoltage");
			this.label_TransferBeltCleaningVoltage.Name = "label_TransferBeltCleaningVoltage";
			// 
			// panel_TransferBeltCleaning
			// 
			this.panel_TransferBeltCleaning.Controls.Add(this.comboBox_TransferBeltCleaning);
			this.panel_TransferBeltCleaning.Controls.Add(this.label_TransferBeltCleaning);
			resources.ApplyResources(this.panel_TransferBeltCleaning, "panel_TransferBeltCleaning");
			this.panel_TransferBeltCleaning.Name = "panel_TransferBeltCleaning";
			// 
			// comboBox_TransferBeltCleaning
			// 
			this.comboBox_TransferBeltCleaning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TransferBeltCleaning, "comboBox_TransferBeltCleaning");
			this.comboBox_TransferBeltCleaning.Name = "comboBox_TransferBeltCleaning";
			this.comboBox_TransferBeltCleaning.SelectedIndexChanged += new System.EventHandler(this.comboBox_TransferBeltCleaning_SelectedIndexChanged);
			// 
			// label_TransferBeltCleaning
			// 
			resources.ApplyResources(this.label_TransferBeltCleaning, "label_TransferBeltCleaning");
			this.label_TransferBeltCleaning.Name = "label_TransferBeltCleaning";
			// 
			// panel_TransferBelt
			// 
			this.panel_TransferBelt.Controls.Add(this.comboBox_TransferBelt);
			this.panel_TransferBelt.Controls.Add(this.label_TransferBelt);
			resources.ApplyResources(this.panel_TransferBelt, "panel_TransferBelt");
			this.panel_TransferBelt.Name = "panel_TransferBelt";
			// 
			// comboBox_TransferBelt
			// 
			this.comboBox_TransferBelt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TransferBelt, "comboBox_TransferBelt");
			this.comboBox_TransferBelt.Name = "comboBox_TransferBelt";
			this.comboBox_TransferBelt.SelectedIndexChanged += new System.EventHandler(this.comboBox_TransferBelt_SelectedIndexChanged);
			// 
			// label_TransferBelt
			// 
			resources.ApplyResources(this.label_TransferBelt, "label_TransferBelt");
			this.label_TransferBelt.Name = "label_TransferBelt";
			// 
			// panel_Belt_Contact
			// 
			this.panel_Belt_Contact.Controls.Add(this.comboBox_Belt_Contact);
			this.panel_Belt_Contact.Controls.Add(this.label_Belt_Contact);
			resources.ApplyResources(this.panel_Belt_Contact, "panel_Belt_Contact");
			this.panel_Belt_Contact.Name = "panel_Belt_Contact";
			// 
			// comboBox_Belt_Contact
			// 
			this.comboBox_Belt_Contact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Belt_Contact, "comboBox_Belt_Contact");
			this.comboBox_Belt_Contact.Name = "comboBox_Belt_Contact";
			this.comboBox_Belt_Contact.SelectedIndexChanged += new System.EventHandler(this.comboBox_Belt_Contact_SelectedIndexChanged);
			// 
			// label_Belt_Contact
			// 
			resources.ApplyResources(this.label_Belt_Contact, "label_Belt_Contact");
			this.label_Belt_Contact.Name = "label_Belt_Contact";
			// 
			// panel_Tray_1
			// 
			this.panel_Tray_1.Controls.Add(this.comboBox_Tray_1);
			this.panel_Tray_1.Controls.Add(this.label_Tray_1);
			resources.ApplyResources(this.panel_Tray_1, "panel_Tray_1");
			this.panel_Tray_1.Name = "panel_Tray_1";
			// 
			// comboBox_Tray_1
			// 
			this.comboBox_Tray_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Tray_1, "comboBox_Tray_1");
			this.comboBox_Tray_1.Name = "comboBox_Tray_1";
			this.comboBox_Tray_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tray_1_SelectedIndexChanged);
			// 
			// label_Tray_1
			// 
			resources.ApplyResources(this.label_Tray_1, "label_Tray_1");
			this.label_Tray_1.Name = "label_Tray_1";
			// 
			// panel_Fuser_Temp
			// 
			this.panel_Fuser_Temp.Controls.Add(this.comboBox_Fuser_Temp);
			this.panel_Fuser_Temp.Controls.Add(this.label_Fuser_Temp);
			resources.ApplyResources(this.panel_Fuser_Temp, "panel_Fuser_Temp");
			this.panel_Fuser_Temp.Name = "panel_Fuser_Temp";
			// 
			// comboBox_Fuser_Temp
			// 
			this.comboBox_Fuser_Temp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Fuser_Temp, "comboBox_Fuser_Temp");
			this.comboBox_Fuser_Temp.Name = "comboBox_Fuser_Temp";
			this.comboBox_Fuser_Temp.SelectedIndexChanged += new System.EventHandler(this.comboBox_Fuser_Temp_SelectedIndexChanged);
			// 
			// label_Fuser_Temp
			// 
			resources.ApplyResources(this.label_Fuser_Temp, "label_Fuser_Temp");
			this.label_Fuser_Temp.Name = "label_Fuser_Temp";
			// 
			// panel_Re_transfer
			// 
			this.panel_Re_transfer.Controls.Add(this.comboBox_Re_transfer);
			this.panel_Re_transfer.Controls.Add(this.label_Re_transfer);
			resources.ApplyResources(this.panel_Re_transfer, "panel_Re_transfer");
			this.panel_Re_transfer.Name = "panel_Re_transfer";
			// 
			// comboBox_Re_transfer
			// 
			this.comboBox_Re_transfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Re_transfer, "comboBox_Re_transfer");
			this.comboBox_Re_transfer.Name = "comboBox_Re_transfer";
			this.comboBox_Re_transfer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Re_transfer_SelectedIndexChanged);
			// 
			// label_Re_transfer
			// 
			resources.ApplyResources(this.label_Re_transfer, "label_Re_transfer");
			this.label_Re_transfer.Name = "label_Re_transfer";
			// 
			// panel_Pre_rotation
			// 
			this.panel_Pre_rotation.Controls.Add(this.comboBox_Pre_rotation);
			this.panel_Pre_rotation.Controls.Add(this.label_Pre_rotation);
			resources.ApplyResources(this.panel_Pre_rotation, "panel_Pre_rotation");
			this.panel_Pre_rotation.Name = "panel_Pre_rotation";
			// 
			// comboBox_Pre_rotation
			// 
			this.comboBox_Pre_rotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Pre_rotation, "comboBox_Pre_rotation");
			this.comboBox_Pre_rotation.Name = "comboBox_Pre_rotation";
			this.comboBox_Pre_rotation.SelectedIndexChanged += new System.EventHandler(this.comboBox_Pre_rotation_SelectedIndexChanged);
			// 
			// label_Pre_rotation
			// 
			resources.ApplyResources(this.label_Pre_rotation, "label_Pre_rotation");
			this.label_Pre_rotation.Name = "label_Pre_rotation";
			// 
			// panel_Long_Paper
			// 
			this.panel_Long_Paper.Controls.Add(this.comboBox_Long_Paper);
			this.panel_Long_Paper.Controls.Add(this.label_Long_Paper);
			resources.ApplyResources(this.panel_Long_Paper, "panel_Long_Paper");
			this.panel_Long_Paper.Name = "panel_Long_Paper";
			// 
			// comboBox_Long_Paper
			// 
			this.comboBox_Long_Paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Long_Paper, "comboBox_Long_Paper");
			this.comboBox_Long_Paper.Name = "comboBox_Long_Paper";
			this.comboBox_Long_Paper.SelectedIndexChanged += new System.EventHandler(this.comboBox_Long_Paper_SelectedIndexChanged);
			// 
			// label_Long_Paper
			// 
			resources.ApplyResources(this.label_Long_Paper, "label_Long_Paper");
			this.label_Long_Paper.Name = "label_Long_Paper";
			// 
			// panel_Registration
			// 
			this.panel_Registration.Controls.Add(this.comboBox_Registration);
			this.panel_Registration.Controls.Add(this.label_Registration);
			resources.ApplyResources(this.panel_Registration, "panel_Registration");
			this.panel_Registration.Name = "panel_Registration";
			// 
			// comboBox_Registration
			// 
			this.comboBox_Registration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Registration, "comboBox_Registration");
			this.comboBox_Registration.Name = "comboBox_Registration";
			this.comboBox_Registration.SelectedIndexChanged += new System.EventHandler(this.comboBox_Registration_SelectedIndexChanged);
			// 
			// label_Registration
			// 
			resources.ApplyResources(this.label_Registration, "label_Registration");
			this.label_Registration.Name = "label_Registration";
			// 
			// panel_Optimize_Transparency
			// 
			this.panel_Optimize_Transparency.Controls.Add(this.comboBox_Optimize_Transparency);
			this.panel_Optimize_Transparency.Controls.Add(this.label_Optimize_Transparency);
			resources.ApplyResources(this.panel_Optimize_Transparency, "panel_Optimize_Transparency");
			this.panel_Optimize_Transparency.Name = "panel_Optimize_Transparency";
			// 
			// comboBox_Optimize_Transparency
			// 
			this.comboBox_Optimize_Transparency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Optimize_Transparency, "comboBox_Optimize_Transparency");
			this.comboBox_Optimize_Transparency.Name = "comboBox_Optimize_Transparency";
			this.comboBox_Optimize_Transparency.SelectedIndexChanged += new System.EventHandler(this.comboBox_Optimize_Transparency_SelectedIndexChanged);
			// 
			// label_Optimize_Transparency
			// 
			resources.ApplyResources(this.label_Optimize_Transparency, "label_Optimize_Transparency");
			this.label_Optimize_Transparency.Name = "label_Optimize_Transparency";
			// 
			// panel_Background_2
			// 
			this.panel_Background_2.Controls.Add(this.comboBox_Background_2);
			this.panel_Background_2.Controls.Add(this.label_Background_2);
			resources.ApplyResources(this.panel_Background_2, "panel_Background_2");
			this.panel_Background_2.Name = "panel_Background_2";
			// 
			// comboBox_Background_2
			// 
			this.comboBox_Background_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Background_2, "comboBox_Background_2");
			this.comboBox_Background_2.Name = "comboBox_Background_2";
			this.comboBox_Background_2.SelectedIndexChanged += new System.EventHandler(this.comboBox_Background_2_SelectedIndexChanged);
			// 
			// label_Background_2
			// 
			resources.ApplyResources(this.label_Background_2, "label_Background_2");
			this.label_Background_2.Name = "label_Background_2";
			// 
			// panel_Background_1
			// 
			this.panel_Background_1.Controls.Add(this.comboBox_Background_1);
			this.panel_Background_1.Controls.Add(this.label_Background_1);
			resources.ApplyResources(this.panel_Background_1, "panel_Background_1");
			this.panel_Background_1.Name = "panel_Background_1";
			// 
			// comboBox_Background_1
			// 
			this.comboBox_Background_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Background_1, "comboBox_Background_1");
			this.comboBox_Background_1.Name = "comboBox_Background_1";
			this.comboBox_Background_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Background_1_SelectedIndexChanged);
			// 
			// label_Background_1
			// 
			resources.ApplyResources(this.label_Background_1, "label_Background_1");
			this.label_Background_1.Name = "label_Background_1";
			// 
			// panel_Talc_Paper
			// 
			this.panel_Talc_Paper.Controls.Add(this.comboBox_Talc_Paper);
			this.panel_Talc_Paper.Controls.Add(this.label_Talc_Paper);
			resources.ApplyResources(this.panel_Talc_Paper, "panel_Talc_Paper");
			this.panel_Talc_Paper.Name = "panel_Talc_Paper";
			// 
			// comboBox_Talc_Paper
			// 
			this.comboBox_Talc_Paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Talc_Paper, "comboBox_Talc_Paper");
			this.comboBox_Talc_Paper.Name = "comboBox_Talc_Paper";
			this.comboBox_Talc_Paper.SelectedIndexChanged += new System.EventHandler(this.comboBox_Talc_Paper_SelectedIndexChanged);
			// 
			// label_Talc_Paper
			// 
			resources.ApplyResources(this.label_Talc_Paper, "label_Talc_Paper");
			this.label_Talc_Paper.Name = "label_Talc_Paper";
			// 
			// panel_CaCO3_Paper
			// 
			this.panel_CaCO3_Paper.Controls.Add(this.comboBox_CaCO3_Paper);
			this.panel_CaCO3_Paper.Controls.Add(this.label_CaCO3_Paper);
			resources.ApplyResources(this.panel_CaCO3_Paper, "panel_CaCO3_Paper");
			this.panel_CaCO3_Paper.Name = "panel_CaCO3_Paper";
			// 
			// comboBox_CaCO3_Paper
			// 
			this.comboBox_CaCO3_Paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_CaCO3_Paper, "comboBox_CaCO3_Paper");
			this.comboBox_CaCO3_Paper.Name = "comboBox_CaCO3_Paper";
			this.comboBox_CaCO3_Paper.SelectedIndexChanged += new System.EventHandler(this.comboBox_CaCO3_Paper_SelectedIndexChanged);
			// 
			// label_CaCO3_Paper
			// 
			resources.ApplyResources(this.label_CaCO3_Paper, "label_CaCO3_Paper");
			this.label_CaCO3_Paper.Name = "label_CaCO3_Paper";
			// 
			// panel_Mottle_Prevention
			// 
			this.panel_Mottle_Prevention.Controls.Add(this.comboBox_Mottle_Prevention);
			this.panel_Mottle_Prevention.Controls.Add(this.label_Mottle_Prevention);
			resources.ApplyResources(this.panel_Mottle_Prevention, "panel_Mottle_Prevention");
			this.panel_Mottle_Prevention.Name = "panel_Mottle_Prevention";
			// 
			// comboBox_Mottle_Prevention
			// 
			this.comboBox_Mottle_Prevention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Mottle_Prevention, "comboBox_Mottle_Prevention");
			this.comboBox_Mottle_Prevention.Name = "comboBox_Mottle_Prevention";
			this.comboBox_Mottle_Prevention.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mottle_Prevention_SelectedIndexChanged);
			// 
			// label_Mottle_Prevention
			// 
			resources.ApplyResources(this.label_Mottle_Prevention, "label_Mottle_Prevention");
			this.label_Mottle_Prevention.Name = "label_Mottle_Prevention";
			// 
			// panel_TrailingEdgeHalf
			// 
			this.panel_TrailingEdgeHalf.Controls.Add(this.label_TrailingEdgeHalf);
			this.panel_TrailingEdgeHalf.Controls.Add(this.comboBox_TrailingEdgeHalf);
			resources.ApplyResources(this.panel_TrailingEdgeHalf, "panel_TrailingEdgeHalf");
			this.panel_TrailingEdgeHalf.Name = "panel_TrailingEdgeHalf";
			// 
			// label_TrailingEdgeHalf
			// 
			resources.ApplyResources(this.label_TrailingEdgeHalf, "label_TrailingEdgeHalf");
			this.label_TrailingEdgeHalf.Name = "label_TrailingEdgeHalf";
			// 
			// comboBox_TrailingEdgeHalf
			// 
			this.comboBox_TrailingEdgeHalf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TrailingEdgeHalf, "comboBox_TrailingEdgeHalf");
			this.comboBox_TrailingEdgeHalf.Name = "comboBox_TrailingEdgeHalf";
			this.comboBox_TrailingEdgeHalf.SelectedIndexChanged += new System.EventHandler(this.comboBox_TrailingEdgeHalf_SelectedIndexChanged);
			// 
			// panel_TrailingEdgeFull
			// 
			this.panel_TrailingEdgeFull.Controls.Add(this.label_TrailingEdgeFull);
			this.panel_TrailingEdgeFull.Controls.Add(this.comboBox_TrailingEdgeFull);
			resources.ApplyResources(this.panel_TrailingEdgeFull, "panel_TrailingEdgeFull");
			this.panel_TrailingEdgeFull.Name = "panel_TrailingEdgeFull";
			// 
			// label_TrailingEdgeFull
			// 
			resources.ApplyResources(this.label_TrailingEdgeFull, "label_TrailingEdgeFull");
			this.label_TrailingEdgeFull.Name = "label_TrailingEdgeFull";
			// 
			// comboBox_TrailingEdgeFull
			// 
			this.comboBox_TrailingEdgeFull.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_TrailingEdgeFull, "comboBox_TrailingEdgeFull");
			this.comboBox_TrailingEdgeFull.Name = "comboBox_TrailingEdgeFull";
			this.comboBox_TrailingEdgeFull.SelectedIndexChanged += new System.EventHandler(this.comboBox_TrailingEdgeFull_SelectedIndexChanged);
			// 
			// panel_DrumBanding
			// 
			this.panel_DrumBanding.Controls.Add(this.label_DrumBanding);
			this.panel_DrumBanding.Controls.Add(this.comboBox_DrumBanding);
			resources.ApplyResources(this.panel_DrumBanding, "panel_DrumBanding");
			this.panel_DrumBanding.Name = "panel_DrumBanding";
			// 
			// label_DrumBanding
			// 
			resources.ApplyResources(this.label_DrumBanding, "label_DrumBanding");
			this.label_DrumBanding.Name = "label_DrumBanding";
			// 
			// comboBox_DrumBanding
			// 
			this.comboBox_DrumBanding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_DrumBanding, "comboBox_DrumBanding");
			this.comboBox_DrumBanding.Name = "comboBox_DrumBanding";
			this.comboBox_DrumBanding.SelectedIndexChanged += new System.EventHandler(this.comboBox_DrumBanding_SelectedIndexChanged);
			// 
			// panel_ExtraCleaning
			// 
			this.panel_ExtraCleaning.Controls.Add(this.label_ExtraCleaning);
			this.panel_ExtraCleaning.Controls.Add(this.comboBox_ExtraCleaning);
			resources.ApplyResources(this.panel_ExtraCleaning, "panel_ExtraCleaning");
			this.panel_ExtraCleaning.Name = "panel_ExtraCleaning";
			// 
			// label_ExtraCleaning
			// 
			resources.ApplyResources(this.label_ExtraCleaning, "label_ExtraCleaning");
			this.label_ExtraCleaning.Name = "label_ExtraCleaning";
			// 
			// comboBox_ExtraCleaning
			// 
			this.comboBox_ExtraCleaning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_ExtraCleaning, "comboBox_ExtraCleaning");
			this.comboBox_ExtraCleaning.Name = "comboBox_ExtraCleaning";
			this.comboBox_ExtraCleaning.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraCleaning_SelectedIndexChanged);
			// 
			// panel_BackgroundToner
			// 
			this.panel_BackgroundToner.Controls.Add(this.label_BackgroundToner);
			this.panel_BackgroundToner.Controls.Add(this.comboBox_BackgroundToner);
			resources.ApplyResources(this.panel_BackgroundToner, "panel_BackgroundToner");
			this.panel_BackgroundToner.Name = "panel_BackgroundToner";
			// 
			// label_BackgroundToner
			// 
			resources.ApplyResources(this.label_BackgroundToner, "label_BackgroundToner");
			this.label_BackgroundToner.Name = "label_BackgroundToner";
			// 
			// comboBox_BackgroundToner
			// 
			this.comboBox_BackgroundToner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_BackgroundToner, "comboBox_BackgroundToner");
			this.comboBox_BackgroundToner.Name = "comboBox_BackgroundToner";
			this.comboBox_BackgroundToner.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackgroundToner_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label_OptimizeHeader);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label_OptimizeHeader
			// 
			this.label_OptimizeHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
			resources.ApplyResources(this.label_OptimizeHeader, "label_OptimizeHeader");
			this.label_OptimizeHeader.ForeColor = System.Drawing.Color.White;
			this.label_OptimizeHeader.Name = "label_OptimizeHeader";
			// 
			// panel_GrayscalePrinting
			// 
			this.panel_GrayscalePrinting.Controls.Add(this.panel_RET);
			this.panel_GrayscalePrinting.Controls.Add(this.panel_PrintDensity);
			this.panel_GrayscalePrinting.Controls.Add(this.panel_Resolution);
			this.panel_GrayscalePrinting.Controls.Add(this.panel_Economode);
			this.panel_GrayscalePrinting.Controls.Add(this.panel_GrayscalePrintingHeader);
			resources.ApplyResources(this.panel_GrayscalePrinting, "panel_GrayscalePrinting");
			this.panel_GrayscalePrinting.Name = "panel_GrayscalePrinting";
			// 
			// panel_RET
			// 
			this.panel_RET.BackColor = System.Drawing.Color.White;
			this.panel_RET.Controls.Add(this.combobox_RET);
			this.panel_RET.Controls.Add(this.label_RET);
			resources.ApplyResources(this.panel_RET, "panel_RET");
			this.panel_RET.Name = "panel_RET";
			// 
			// combobox_RET
			// 
			this.combobox_RET.AllowDrop = true;
			this.combobox_RET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.combobox_RET, "combobox_RET");
			this.combobox_RET.Name = "combobox_RET";
			this.combobox_RET.SelectedIndexChanged += new System.EventHandler(this.combobox_RET_SelectedIndexChanged);
			// 
			// label_RET
			// 
			resources.ApplyResources(this.label_RET, "label_RET");
			this.label_RET.Name = "label_RET";
			// 
			// panel_PrintDensity
			// 
			this.panel_PrintDensity.BackColor = System.Drawing.Color.White;
			this.panel_PrintDensity.Controls.Add(this.comboBox_PrintDensity);
			this.panel_PrintDensity.Controls.Add(this.label_PrintDensity);
			resources.ApplyResources(this.panel_PrintDensity, "panel_PrintDensity");
			this.panel_PrintDensity.Name = "panel_PrintDensity";
			// 
			// comboBox_PrintDensity
			// 
			this.comboBox_PrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_PrintDensity, "comboBox_PrintDensity");
			this.comboBox_PrintDensity.Name = "comboBox_PrintDensity";
			this.comboBox_PrintDensity.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrintDensity_SelectedIndexChanged);
			// 
			// label_PrintDensity
			// 
			resources.ApplyResources(this.label_PrintDensity, "label_PrintDensity");
			this.label_PrintDensity.Name = "label_PrintDensity";
			// 
			// panel_Resolution
			// 
			this.panel_Resolution.BackColor = System.Drawing.Color.White;
			this.panel_Resolution.Controls.Add(this.label_Resolution);
			this.panel_Resolution.Controls.Add(this.comboBox_Resolution);
			resources.ApplyResources(this.panel_Resolution, "panel_Resolution");
			this.panel_Resolution.Name = "panel_Resolution";
			// 
			// label_Resolution
			// 
			resources.ApplyResources(this.label_Resolution, "label_Resolution");
			this.label_Resolution.Name = "label_Resolution";
			// 
			// comboBox_Resolution
			// 
			this.comboBox_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_Resolution, "comboBox_Resolution");
			this.comboBox_Resolution.Name = "comboBox_Resolution";
			this.comboBox_Resolution.SelectedIndexChanged += new System.EventHandler(this.comboBox_Resolution_SelectedIndexChanged);
			// 
			// panel_Economode
			// 
			this.panel_Economode.BackColor = System.Drawing.Color.White;
			this.panel_Economode.Controls.Add(this.combobox_Economode);
			this.panel_Economode.Controls.Add(this.label_Economode);
			resources.ApplyResources(this.panel_Economode, "panel_Economode");
			this.panel_Economode.Name = "panel_Economode";
			// 
			// combobox_Economode
			// 
			this.combobox_Economode.AllowDrop = true;
			this.combobox_Economode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.combobox_Economode, "combobox_Economode");
			this.combobox_Economode.Name = "combobox_Economode";
			this.combobox_Economode.SelectedIndexChanged += new System.EventHandler(this.combobox_Economode_SelectedIndexChanged);
			// 
			// label_Economode
			// 
			resources.ApplyResources(this.label_Economode, "label_Economode");
			this.label_Economode.Name = "label_Economode";
			// 
			// panel_GrayscalePrintingHeader
			// 
			this.panel_GrayscalePrintingHeader.Controls.Add(this.label_GrayscalePrintingHeader);
			resources.ApplyResources(this.panel_GrayscalePrintingHeader, "panel_GrayscalePrintingHeader");
			this.panel_GrayscalePrintingHeader.Name = "panel_GrayscalePrintingHeader";
			// 
			// label_GrayscalePrintingHeader
			// 
			this.label_GrayscalePrintingHeader.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
			this.label_GrayscalePrintingHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
			resources.ApplyResources(this.label_GrayscalePrintingHeader, "label_GrayscalePrintingHeader");
			this.label_GrayscalePrintingHeader.ForeColor = System.Drawing.Color.White;
			this.label_GrayscalePrintingHeader.Name = "label_GrayscalePrintingHeader";
			// 
			// panel_ColorCalibration
			// 
			this.panel_ColorCalibration.Controls.Add(this.panel_CalibrateNow);
			this.panel_ColorCalibration.Controls.Add(this.panel_CalibrationTiming);
			this.panel_ColorCalibration.Controls.Add(this.panel_PowerOnCalibration);
			this.panel_ColorCalibration.Controls.Add(this.panel_ColorCalibrationHeader);
			resources.ApplyResources(this.panel_ColorCalibration, "panel_ColorCalibration");
			this.panel_ColorCalibration.Name = "panel_ColorCalibration";
			// 
			// panel_CalibrateNow
			// 
			this.panel_CalibrateNow.BackColor = System.Drawing.Color.White;
			this.panel_CalibrateNow.Controls.Add(this.oovButton_CalibrateNow);
			this.panel_CalibrateNow.Controls.Add(this.label_CalibrateNow);
			resources.ApplyResources(this.panel_CalibrateNow, "panel_CalibrateNow");
			this.panel_CalibrateNow.Name = "panel_CalibrateNow";
			// 
			// oovButton_CalibrateNow
			// 
			this.oovButton_CalibrateNow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.oovButton_CalibrateNow.BackColor = System.Drawing.Color.White;
			this.oovButton_CalibrateNow.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.oovButton_CalibrateNow, "oovButton_CalibrateNow");
			this.oovButton_CalibrateNow.ForeColor = System.Drawing.Color.White;
			this.oovButton_CalibrateNow.Name = "oovButton_CalibrateNow";
			this.oovButton_CalibrateNow.UseVisualStyleBackColor = false;
			this.oovButton_CalibrateNow.Click += new System.EventHandler(this.oovButton_CalibrateNow_Click);
			// 
			// label_CalibrateNow
			// 
			this.label_CalibrateNow.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.label_CalibrateNow, "label_CalibrateNow");
			this.label_CalibrateNow.Name = "label_CalibrateNow";
			// 
			// panel_CalibrationTiming
			// 
			this.panel_CalibrationTiming.BackColor = System.Drawing.Color.White;
			this.panel_CalibrationTiming.Controls.Add(this.comboBox_CalibrationTiming);
			this.panel_CalibrationTiming.Controls.Add(this.label_CalibrationTiming);
			resources.ApplyResources(this.panel_CalibrationTiming, "panel_CalibrationTiming");
			this.panel_CalibrationTiming.Name = "panel_CalibrationTiming";
			// 
			// comboBox_CalibrationTiming
			// 
			this.comboBox_CalibrationTiming.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.comboBox_CalibrationTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_CalibrationTiming, "comboBox_CalibrationTiming");
			this.comboBox_CalibrationTiming.Name = "comboBox_CalibrationTiming";
			this.comboBox_CalibrationTiming.SelectedIndexChanged += new System.EventHandler(this.comboBox_CalibrationTiming_SelectedIndexChanged);
			// 
			// label_CalibrationTiming
			// 
			this.label_CalibrationTiming.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.label_CalibrationTiming, "label_CalibrationTiming");
			this.label_CalibrationTiming.Name = "label_CalibrationTiming";
			// 
			// panel_PowerOnCalibration
			// 
			this.panel_PowerOnCalibration.BackColor = System.Drawing.Color.White;
			this.panel_PowerOnCalibration.Controls.Add(this.comboBox_PowerOnCalibration);
			this.panel_PowerOnCalibration.Controls.Add(this.label_PowerOnCalibration);
			resources.ApplyResources(this.panel_PowerOnCalibration, "panel_PowerOnCalibration");
			this.panel_PowerOnCalibration.Name = "panel_PowerOnCalibration";
			// 
			// comboBox_PowerOnCalibration
			// 
			this.comboBox_PowerOnCalibration.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.comboBox_PowerOnCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_PowerOnCalibration, "comboBox_PowerOnCalibration");
			this.comboBox_PowerOnCalibration.Name = "comboBox_PowerOnCalibration";
			this.comboBox_PowerOnCalibration.SelectedIndexChanged += new System.EventHandler(this.comboBox_PowerOnCalibration_SelectedIndexChanged);
			// 
			// label_PowerOnCalibration
			// 
			this.label_PowerOnCalibration.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.label_PowerOnCalibration, "label_PowerOnCalibration");
			this.label_PowerOnCalibration.Name = "label_PowerOnCalibration";
			// 
			// panel_ColorCalibrationHeader
			// 
			this.panel_ColorCalibrationHeader.Controls.Add(this.label_ColorCalibrationHeader);
			resources.ApplyResources(this.panel_ColorCalibrationHeader, "panel_ColorCalibrationHeader");
			this.panel_ColorCalibrationHeader.Name = "panel_ColorCalibrationHeader";
			// 
			// label_ColorCalibrationHeader
			// 
			this.label_ColorCalibrationHeader.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
			this.label_ColorCalibrationHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
			resources.ApplyResources(this.label_ColorCalibrationHeader, "label_ColorCalibrationHeader");
			this.label_ColorCalibrationHeader.ForeColor = System.Drawing.Color.White;
			this.label_ColorCalibrationHeader.Name = "label_ColorCalibrationHeader";
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.BackColor = System.Drawing.Color.White;
			this.panel_Bottom.Controls.Add(this.panel_Apply);
			resources.ApplyResources(this.panel_Bottom, "panel_Bottom");
			this.panel_Bottom.Name = "panel_Bottom";
			// 
			// panel_Apply
			// 
			this.panel_Apply.Controls.Add(this.btnApply);
			resources.ApplyResources(this.panel_Apply, "panel_Apply");
			this.panel_Apply.Name = "panel_Apply";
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
			// panel_PQ_Header
			// 
			this.panel_PQ_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			resources.ApplyResources(this.panel_PQ_Header, "panel_PQ_Header");
			this.panel_PQ_Header.Name = "panel_PQ_Header";
			// 
			// panel_OptimizeHead
			// 
			resources.ApplyResources(this.panel_OptimizeHead, "panel_OptimizeHead");
			this.panel_OptimizeHead.Name = "panel_OptimizeHead";
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printForm;
			// 
			// printForm
			// 
			this.printForm.BodyContainer = this.mainPanel;
			// 
			// label_Optimize
			// 
			resources.ApplyResources(this.label_Optimize, "label_Optimize");
			this.label_Optimize.Name = "label_Optimize";
			// 
			// PrintQualityControl
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.Controls.Add(this.mainPanel);
			this.Name = "PrintQualityControl";
			resources.ApplyResources(this, "$this");
			this.mainPanel.ResumeLayout(false);
			this.panel_Optimize.ResumeLayout(false);
			this.panel_TransferBeltVoltageK.ResumeLayout(false);
			this.panel_TransferBeltVoltageC.ResumeLayout(false);
			this.panel_TransferBeltVoltageM.ResumeLayout(false);
			this.panel_TransferBeltVoltageY.ResumeLayout(false);
			this.panel_TransferBeltCleaningVoltage.ResumeLayout(false);
			this.panel_TransferBeltCleaning.ResumeLayout(false);
			this.panel_TransferBelt.ResumeLayout(false);
			this.panel_Belt_Contact.ResumeLayout(false);
			this.panel_Tray_1.ResumeLayout(false);
			this.panel_Fuser_Temp.ResumeLayout(false);
			this.panel_Re_transfer.ResumeLayout(false);
			this.panel_Pre_rotation.ResumeLayout(false);
			this.panel_Long_Paper.ResumeLayout(false);
			this.panel_Registration.ResumeLayout(false);
			this.panel_Optimize_Transparency.ResumeLayout(false);
			this.panel_Background_2.ResumeLayout(false);
			this.panel_Background_1.ResumeLayout(false);
			this.panel_Talc_Paper.ResumeLayout(false);
			this.panel_CaCO3_Paper.ResumeLayout(false);
			this.panel_Mottle_Prevention.ResumeLayout(false);
			this.panel_TrailingEdgeHalf.ResumeLayout(false);
			this.panel_TrailingEdgeFull.ResumeLayout(false);
			this.panel_DrumBanding.ResumeLayout(false);
			this.panel_ExtraCleaning.ResumeLayout(false);
			this.panel_BackgroundToner.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel_GrayscalePrinting.ResumeLayout(false);
			this.panel_RET.ResumeLayout(false);
			this.panel_PrintDensity.ResumeLayout(false);
			this.panel_Resolution.ResumeLayout(false);
			this.panel_Economode.ResumeLayout(false);
			this.panel_GrayscalePrintingHeader.ResumeLayout(false);
			this.panel_ColorCalibration.ResumeLayout(false);
			this.panel_CalibrateNow.ResumeLayout(false);
			this.panel_CalibrationTiming.ResumeLayout(false);
			this.panel_PowerOnCalibration.ResumeLayout(false);
			this.panel_ColorCalibrationHeader.ResumeLayout(false);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Apply.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region CONTROL EVENT HANDLERS

		#region OPTIONS REGION

		#region Print Quality Options

		#region Resolution

		/// <summary>
		/// Like every list handler on this page, this only marks the page as changed; nothing is
		/// sent until Apply is clicked.
		/// </summary>
		private void comboBox_Resolution_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// Flag the form as changed.
			btnApply.Enabled = true;		
			}

		#endregion

		#region RET

		/// <summary>
		/// Apply writes the RET value whenever the print quality sections are shown.
		/// </summary>
		private void combobox_RET_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// Flag the form as changed.
			btnApply.Enabled = true;
			}

		#endregion

		#region Splitter Print Density

		/// <summary>
		/// Apply parses the density entry's text, so only changes made here reach the device.
		/// </summary>
		private void comboBox_PrintDensity_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// Flag the form as changed.
			btnApply.Enabled = true;
			}

		#endregion

		#region Economode

		/// <summary>
		/// Economode changes go out with the print quality write in Apply.
		/// </summary>
		private void combobox_Economode_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// Flag the form as changed.
			btnApply.Enabled = true;		
			}

		#endregion

		#endregion
		
		#endregion

		#region BUTTON REGION

		#region Apply Button

		/// <summary>
		/// Writes the shown settings back in three steps: print quality, then calibration, then
		/// print modes. Later steps run even when an earlier one failed; the first error is kept.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
			{
			// Prime the error holder; stepError holds each later step's result.
			_error = null;
			// Holds the calibration and print modes results; each is copied into _error only when
			// no earlier step failed. For example, if the quality write fails with code A and
			// print modes with code B, _error ends as A.
			string stepError;

			#region Grayscale Printing
			// The print quality rows are filled only when print quality and its calibration data
			// were read; otherwise none of it is shown, and none of it is written.
			bool qualityShown = this._printQuality != null && this._printQuality.Calibration != null;
			// Index 1 sets Ret to 1; index 0, or -1 when nothing is selected, sets 0.
			int RETIndex = this.combobox_RET.SelectedIndex;
			bool retEnable = RETIndex == 1 ? true : false;
			if( qualityShown)
				this._printQuality.Ret =  (sbyte)(retEnable ? 1 : 0);

			// Economode uses the same rule: only index 1 counts as on.
			if( qualityShown && this._printQuality.EconomodeSpecified)
				{
					int EconoIndex = this.combobox_Economode.SelectedIndex;
					bool Economode = EconoIndex == 1 ? true : false;					
					this._printQuality.Economode =  (sbyte)(Economode ? 1 : 0);
				}

			if( qualityShown && this._printQuality.ResolutionSpecified)
				{
				object resolution = comboBox_Resolution.SelectedItem;
				// A selection that is not a key in the map leaves the resolution read from the
				// device in place.
				if ( this._ResolutionMapper.Contains( resolution ) )
					{
					// The map's value for the selected entry becomes the new Resolution; for
					// example, an entry paired with 2 sends 2.
					_printQuality.Resolution = (sbyte)_ResolutionMapper[ resolution ];
					}
				}
			
			if( qualityShown && this._printQuality.BlackPrintDensitySpecified)
				{
					// The selected item's text is the value itself: "5" becomes 5.
					this._printQuality.BlackPrintDensity = SByte.Parse(this.comboBox_PrintDensity.SelectedItem.ToString());
				}
			#endregion

			// Set the dynamic information.
			if( qualityShown)
				AppUtilities.SetDynamicXMLElements(_theDevice, _printQuality, true,out _error);
			
			#region Color Calibration
			// Make sure the device is Color Capable (PrintQuality.Calibration will be null if not)...
			if( qualityShown)
				{
					// The print quality write just above sets _error directly, as the first step.
					// Calibration is sent separately as name-value pairs, and only settings whose
					// selection maps to a value are included, so the collection can reach
					// SetDynamicElements empty.
					NameValueCollection theCollection = new NameValueCollection();

					// Capture the calibration timers...
					object timer = comboBox_CalibrationTiming.SelectedItem;
					if ( this._CalibrationTimerMapper.Contains( timer ) )
					{
						// The mapped value is cast to short, stored in the object and sent as
						// text; a timer mapped to 30 sends "30".
						_printQuality.Calibration.CalibrateTimer = (short)_CalibrationTimerMapper[ timer ];
						theCollection["CalibrateTimer"] = _printQuality.Calibration.CalibrateTimer.ToString();
					}

					// Capture the PowerOn calibration timers...
					object powerOnTimer = comboBox_PowerOnCalibration.SelectedItem;
					// Power-on calibration follows the same rule under the "CalibratePowerOn" key.
					if ( this._PowerOnCalibrationMapper.Contains( powerOnTimer ) )
					{
						_printQuality.Calibration.CalibratePowerOn = (short)_PowerOnCalibrationMapper[ powerOnTimer ];
						theCollection["CalibratePowerOn"] = _printQuality.Calibration.CalibratePowerOn.ToString();
					}

				// Set the elements...
				AppUtilities.SetDynamicElements(_theDevice,theCollection,out stepError);
				if(_error == null)
					_error = stepError;
				}
			#endregion

			#region Optimize
			// Print modes are sent only when the latest fill showed at least one optimize row;
			// otherwise this whole step is skipped.
			if( this._OptimizeEnabled)
				{
				#region Background Toner
				// The six list-keyed boolean rows repeat the fill's checks: a shown row writes 1
				// for index 1 and 0 otherwise, and an absent row is removed again, which leaves
				// the layout as the fill made it.
				if( this._printModes.BackgroundTonerList != null)
					{
					// Index 0 and -1 both map to 0 here.
					int idxBackgroundToner = this.comboBox_BackgroundToner.SelectedIndex;
					bool BackgroundToner = idxBackgroundToner == 1 ? true : false;					
					
					if( BackgroundToner )
						this._printModes.BackgroundToner = 1;
					else
						this._printModes.BackgroundToner = 0;
					}
				else
					this.panel_Optimize.Controls.Remove(this.panel_BackgroundToner);
				#endregion

				#region Extra Cleaning
				if( this._printModes.ExtraCleaningList != null)
					{
					int idxExtraCleaning = this.comboBox_ExtraCleaning.SelectedIndex;
					bool ExtraCleaning = idxExtraCleaning == 1 ? true : false;					
					
					if( ExtraCleaning )
						this._printModes.ExtraCleaning = 1;
					else
						this._printModes.ExtraCleaning = 0;
					}
				else
					this.panel_Optimize.Controls.Remove(this.panel_ExtraCleaning);
				#endregion

				#region Drum Banding
				if( this._printModes.DrumBandingList != null)
					{
					int idxDrumBanding = this.comboBox_DrumBanding.SelectedIndex;
					bool DrumBanding = idxDrumBanding == 1 ? true : false;					
					
					if( DrumBanding)
						this._printModes.DrumBanding = 1;
					else
						this._printModes.DrumBanding = 0;
					}
				else
					this.panel_Optimize.Controls.Remove(this.panel_DrumBanding);
				#endregion

				#region Trailing Edge (Full)
				if( this._printModes.TrailingEdgeFullList != null)
					{
					int idxTrailingEdgeFull = this.comboBox_TrailingEdgeFull.SelectedIndex;
					bool TrailingEdgeFull = idxTrailingEdgeFull == 1 ? true : false;					
					
					if( TrailingEdgeFull)
						this._printModes.TrailingEdgeFull = 1;
					else
						this._printModes.TrailingEdgeFull = 0;
					}
				else
					this.panel_Optimize.Controls.Remove(this.panel_TrailingEdgeFull);
				#endregion

				#region Trailing Edge (Half)
				if( this._printModes.TrailingEdgeHalfList != null)
					{
					int idxTrailingEdgeHalf = this.comboBox_TrailingEdgeHalf.SelectedIndex;
					bool TrailingEdgeHalf = idxTrailingEdgeHalf == 1 ? true : false;					
					
					if( TrailingEdgeHalf)
						this._printModes.TrailingEdgeHalf = 1;
					else
						this._printModes.TrailingEdgeHalf = 0;
					}
				else
					this.panel_Optimize.Controls.Remove(this.panel_TrailingEdgeHalf);
				#endregion

				if( this._printModes.MottlePreventionList != null)
					{
					int idxMottlePrevention = this.comboBox_Mottle_Prevention.SelectedIndex;
					bool MottlePrevention = idxMottlePrevention == 1 ? true : false;					
					
					if( MottlePrevention)
						this._printModes.MottlePrevention = 1;
					else
						this._printModes.MottlePrevention = 0;
					}
				else
					this.panel_Optimize.Controls.Remove(this.panel_Mottle_Prevention);

				// Rows keyed on ...Specified write the raw index, which matches the Off-at-0,
				// On-at-1 order the fill builds.
				if( this._printModes.CaCO3PaperOptimizeSpecified)
					this._printModes.CaCO3PaperOptimize = (sbyte)this.comboBox_CaCO3_Paper.SelectedIndex;

				if( this._printModes.TalcPaperOptimizeSpecified)
					this._printModes.TalcPaperOptimize = (sbyte)this.comboBox_Talc_Paper.SelectedIndex;

				if( this._printModes.Background1OptimizeSpecified)
					this._printModes.Background1Optimize = (sbyte)this.comboBox_Background_1.SelectedIndex;

				if( this._printModes.Background2OptimizeSpecified)
					this._printModes.Background2Optimize = (sbyte)this.comboBox_Background_2.SelectedIndex;

				if( this._printModes.TransparencyOptimizeSpecified)
					this._printModes.TransparencyOptimize = (sbyte)this.comboBox_Optimize_Transparency.SelectedIndex;

				if( this._printModes.RegistrationOptimizeSpecified)
					this._printModes.RegistrationOptimize = (sbyte)this.comboBox_Registration.SelectedIndex;

				if( this._printModes.LongPaperOptimizeSpecified)
					this._printModes.LongPaperOptimize = (sbyte)this.comboBox_Long_Paper.SelectedIndex;

				if( this._printModes.PreRotationOptimizeSpecified)
					this._printModes.PreRotationOptimize = (sbyte)this.comboBox_Pre_rotation.SelectedIndex;

				if( this._printModes.ReTransferOptimizeSpecified)
					this._printModes.ReTransferOptimize = (sbyte)this.comboBox_Re_transfer.SelectedIndex;

				// Device-listed rows look the selected entry up in the map saved by the fill and
				// send the sbyte paired with it.
				if( this._printModes.FuserTempOptimizeSpecified)
					this._printModes.FuserTempOptimize = (sbyte)this._FuserTempMapper[this.comboBox_Fuser_Temp.SelectedItem];

				if( this._printModes.Tray1OptimizeSpecified)
					this._printModes.Tray1Optimize = (sbyte)this._Tray1Mapper[this.comboBox_Tray_1.SelectedItem];

				if( this._printModes.BeltContactOptimizeSpecified)
					this._printModes.BeltContactOptimize = (sbyte)this._BeltContactMapper[this.comboBox_Belt_Contact.SelectedItem];

				if( this._printModes.TransferBeltSpecified)
					this._printModes.TransferBelt = (sbyte)this._TransferBeltMapper[this.comboBox_TransferBelt.SelectedItem];

				if( this._printModes.TransferBeltCleaningSpecified)
					this._printModes.TransferBeltCleaning = (sbyte)this._TransferBeltCleaningMapper[this.comboBox_TransferBeltCleaning.SelectedItem];

				if( this._printModes.TransferBeltCleaningVoltageSpecified)
					this._printModes.TransferBeltCleaningVoltage = (sbyte)this._TransferBeltCleaningVoltageMapper[this.comboBox_TransferBeltCleaningVoltage.SelectedItem];

				// The Y, M, C and K voltages each use their own map, so a choice in one list never
				// changes another colour.
				if( this._printModes.TransferBeltVoltageYSpecified)				
					this._printModes.TransferBeltVoltageY = (sbyte)this._TransferBeltVoltageYMapper[this.comboBox_TransferBeltVoltageY.SelectedItem];
					

				if( this._printModes.TransferBeltVoltageMSpecified)
					this._printModes.TransferBeltVoltageM = (sbyte)this._TransferBeltVoltageMMapper[this.comboBox_TransferBeltVoltageM.SelectedItem];

				if( this._printModes.TransferBeltVoltageCSpecified)
					this._printModes.TransferBeltVoltageC = (sbyte)this._TransferBeltVoltageCMapper[this.comboBox_TransferBeltVoltageC.SelectedItem];

				if( this._printModes.TransferBeltVoltageKSpecified)
					this._printModes.TransferBeltVoltageK = (sbyte)this._TransferBeltVoltageKMapper[this.comboBox_TransferBeltVoltageK.SelectedItem];


				// Apply it all...
				AppUtilities.SetDynamicXMLElements(this._theDevice,this._printModes,false, out stepError);
				// The print modes result counts only when neither the quality write nor the
				// calibration write failed.
				if(_error == null)
					_error = stepError;

				}
			#endregion

			// _error holds the first failed write, if any. On an error Apply stays enabled, so
			// the same changes can be sent again.
			if(_error == null)
				{
				// Flag the form as unchanged.
				btnApply.Enabled = false;
				// Refresh anyway...
				RefreshSettings();
				}
			else
				ErrorManager.ShowAndLogError(Convert.ToInt32(_error), this._theDevice.Model);
			}

		#endregion

		#endregion

		#region PRINT
		/// <summary>
		/// Prints the page through printForm after the user confirms the printer dialog; cancelling
		/// prints nothing.
		/// </summary>
		private void PrintPrintQualityControl()
			{
			// UseEXDialog selects the newer Windows style of print dialog.
			printDialog.UseEXDialog = true;
			if(printDialog.ShowDialog() == DialogResult.OK)
				{
				// Make sure the printform was given a controller.
				printForm.PrintController = new StandardPrintController();
				// Set the header for this page.
				printForm.HeaderContainer = new AppTools.PrintHeader(this._resourceMgr.GetString("res_Print_Quality"));
				// Set the printer settings.
				printForm.PrinterSettings = printDialog.PrinterSettings;
				// Print errors are only written to debug output, so the user sees no message when
				// printing fails.
				try
					{
					// Perform the print operation.
					printForm.Print();
					}
				catch (Exception e)
					{
					DebugOutput.WriteLine("PrintQualityControl.PrintPrintQualityControl(): {0}",3,e.Message);
					}
				}
			}
		#endregion

		#region Refresh Screen
		/// <summary>
		/// Resets the values of the selection boxes with a new device queried copy.
		/// </summary>
		public void RefreshSettings()
			{
			
			// Refresh mode keeps the section heights from the first fill, and each row that is
			// still shown is refilled with the device's current value.
			processQualityElements(true);

			processOptimizeElements(true);

			// _error here holds the outcome of the print modes read, because that fill overwrites
			// the quality fill's result. On success Apply is disabled, since the lists now show
			// the device's values.
			if(this._error != null)
				ErrorManager.ShowAndLogError(Convert.ToInt32(this._error),this._theDevice.Model);
			else
				this.btnApply.Enabled = false;
			}
		#endregion

		#region Context-Sensitive Help
		/// <summary>
		/// Opens help at the print quality topic in the device's documentation; when either the
		/// file name or the topic is null, nothing is shown.
		/// </summary>
		public void DisplayHelp()
			{
			// Create the list.
			FrameworkUI.DocumentationList doc = new FrameworkUI.DocumentationList(this._theDevice);
			// Pull the file and topic info.
			string fileName		= doc.GetDocumentFileName();
			string topic		= doc.GetTopicLink("PrintQuality");
			// Display the help.
			if(fileName != null && topic != null)
				Help.ShowHelp(this, fileName, HelpNavigator.TopicId, topic);
			}
		#endregion

		#region Printable Page
		/// <summary>
		/// Component implementation for IPrintablePage interface.
		/// </summary>
		public void PrintPage()
			{
			// All the print work is done in PrintPrintQualityControl.
			PrintPrintQualityControl();
			}
		#endregion

		#region Page Change Intercept
		/// <summary>
		/// Interception method for changing pages
		/// </summary>
		/// <returns>True for change, false to hold.</returns>
		public bool SwitchToNextPage()
			{
			// An enabled Apply button is the page's unsaved-changes signal, set by every list
			// handler.
			if(this.btnApply.Enabled)
				{
				// Yes lets the switch go ahead without sending the edits; No keeps the user on
				// this page.
				DialogResult result = OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"),_resourceMgr.GetString("res_page_changes_not_saved"), OOVMessageBoxButtons.YesNo, OOVMessageBoxImageType.Warning);
				if(result == DialogResult.No)
					return false;
				}
			return true;
			}
		#endregion

		#region Retrieve Object Error
		/// <summary>
		/// Implementation for the IDeviceError interface.
		/// </summary>
		public string RetrieveError()
			{
			// Returns whatever the latest fill, Apply or Calibrate Now left there, or null.
			return _error;
			}
		#endregion

		/// <summary>
		/// Perform an immediate pulse of the color calibration.
		/// </summary>
		private void oovButton_CalibrateNow_Click(object sender, System.EventArgs e)
			{
			// Set up collection...
			NameValueCollection theCollection = new NameValueCollection();
		
			// Sent at once, independent of Apply; any pending edits stay pending and Apply's state
			// is not touched.
			theCollection["CalibrateAll"] = "1";
			
			// Calibrate!!!
			AppUtilities.SetDynamicElements(this._theDevice,theCollection,out _error);

			// The calibration result also replaces _error, so RetrieveError reports it afterwards.
			this.checkForError(this._error, this._theDevice.Model,this._resourceMgr.GetString("res_Request_sent"));
			}

		/// <summary>
		/// Shows and logs a non-null error code through ErrorManager, or otherwise shows an
		/// information box with successMessage; the model name is the box title in both cases.
		/// </summary>
		private void checkForError(string error, string modelName, string successMessage)
			{
			if (error!=null)
				{
				ErrorManager.ShowAndLogError(Convert.ToInt32(error),modelName);
				}
			else
				{
				FrameworkTools.OOVMessageBox.Show(modelName, 
					successMessage,
					FrameworkTools.OOVMessageBoxButtons.Ok,
					FrameworkTools.OOVMessageBoxImageType.Information);
				}
			}

		/// <summary>
		/// Calibration list changes only mark the page as changed; Apply sends them in its
		/// calibration step.
		/// </summary>
		private void comboBox_PowerOnCalibration_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;
			}

		private void comboBox_CalibrationTiming_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;	
			}

		/// <summary>
		/// Each optimize list handler below does the same thing: enabling Apply marks unsent edits
		/// and makes SwitchToNextPage ask before leaving.
		/// </summary>
		private void comboBox_BackgroundToner_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;	
			}

		private void comboBox_ExtraCleaning_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;	
			}

		private void comboBox_DrumBanding_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;	
			}

		private void comboBox_TrailingEdgeFull_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;	
			}

		private void comboBox_TrailingEdgeHalf_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;	
			}

		/// <summary>
		/// Marks the page as changed, like the other list handlers.
		/// </summary>
		private void comboBox_LessDuplex_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;
			}

		private void comboBox_MoreDuplex_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			btnApply.Enabled = true;
			}

		private void comboBox_Mottle_Prevention_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_CaCO3_Paper_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Talc_Paper_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Background_1_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Background_2_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Optimize_Transparency_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Registration_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Long_Paper_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Pre_rotation_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Re_transfer_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		/// <summary>
		/// Fuser temperature edits are sent through the fuser map when Apply runs.
		/// </summary>
		private void comboBox_Fuser_Temp_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Tray_1_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_Belt_Contact_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_TransferBelt_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_TransferBeltCleaning_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}
 
		private void comboBox_TransferBeltCleaningVoltage_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		/// <summary>
		/// The four voltage handlers only mark the page as changed; each colour is written from its
		/// own list in Apply.
		/// </summary>
		private void comboBox_TransferBeltVoltageY_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_TransferBeltVoltageM_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_TransferBeltVoltageC_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}

		private void comboBox_TransferBeltVoltageK_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			this.btnApply.Enabled = true;
			}
		#endregion
		}
	}
