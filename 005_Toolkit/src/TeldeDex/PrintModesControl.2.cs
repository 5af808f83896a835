using System;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Handle the settings of the Print Mode settings
	/// Media Type Sensitivities -> System Setup
	/// </summary>
	public partial class PrintModesControl : System.Windows.Forms.UserControl, 
		Toolkit.AppTools.IToolBarItems,
		Toolkit.AppTools.IPageSwitch,
		Toolkit.AppTools.IDeviceError,
		Toolkit.AppTools.INeedsHelp,
		Toolkit.AppTools.IRefreshable,
		Toolkit.AppTools.IPrintablePage
	{

		public PrintModesControl()
		{
			// Every constructor reaches this call first, because the device constructor chains to
			// this one. The designer controls must exist before the device constructor sets their
			// Mirrored and RightToLeft properties.
			InitializeComponent();
		}

		private void GetObjects()
		{
			// The explicit cast throws InvalidCastException if GetDynamicObject returns anything
			// other than a PrintModes object. If it returns null, _printModes is simply set to
			// null. The reason for any failure comes back through _error, so check _error rather
			// than relying on the cast alone.
			_printModes = (Toolkit.EWS.Xml.PrintModes) Toolkit.AppTools.AppUtilities.GetDynamicObject(_theDevice,"PrintModes",out _error);
		}
		//-->Start CSDEV_PrintMode_AP001:Print Mode control
		public PrintModesControl(Toolkit.DeviceEnumeration.ClientDevice device) : this()
		{
			// Chaining to this() means the designer layout already exists here. Everything below
			// changes that layout rather than building it. A null device fails on the
			// ViewProcessor lookup two lines down.
			_theDevice = device;
			// The error is cleared so that whatever _error holds afterwards comes only from calls
			// made for this device.
			_error = null;
			// The device indexer is read by name and cast directly. If the entry is missing or of
			// another type, the constructor throws and the control is never built.
			_view = (Toolkit.AppTools.ViewProcessor) device["ViewProcessor"]; 
			// Strings are taken from the view's factory, so this control shares the caller's
			// resource set instead of loading its own.
			_resourceMgr = _view.StringFactory; 	
			//-->Start CSDEV_Printmode_AP006: Text is not visable CSDEV_RTL_AP005: Horizontal scroll bar is missing in Arabic version
			System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
			// The check reads the UI culture of the calling thread once, while the control is
			// being built. Only Arabic ("ar") and Hebrew ("he") turn on the right-to-left
			// settings. Changing the thread culture afterwards does not redo or undo them.
			if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
			{			
				// The panels take care of reversing the layout through their Mirrored property.
				// The labels, combo boxes, check box and button below get RightToLeft.Yes, which
				// in Windows Forms only changes text direction and alignment inside each control,
				// not where the control sits. Both halves are needed for the page to read right to
				// left.
				mainPanel.Mirrored = true;
				panelApply.Mirrored = true;
				panelBottom.Mirrored = true;
				panel_Header.Mirrored = true;
				// There is one panel for each media type, in alphabetical order. A new media type
				// needs its panel listed here, its label in the label block, and its four combo
				// boxes (DuplexTransfer, Fusing, Toner, Transfer) in their blocks. Any entry left
				// out keeps left-to-right layout in Arabic and Hebrew.
				panel_MediaType_Bond.Mirrored = true;
				panel_MediaType_CardGlossy.Mirrored = true;
				panel_MediaType_Colored.Mirrored = true;
				panel_MediaType_Content.Mirrored = true;
				panel_MediaType_Envelope.Mirrored = true;
				panel_MediaType_ExtraHeavy.Mirrored = true;
				panel_MediaType_ExtraHeavyGlossy.Mirrored = true;
				panel_MediaType_Heavy.Mirrored = true;
				panel_MediaType_HeavyEnvelope.Mirrored = true;
				panel_MediaType_HeavyGlossy.Mirrored = true;
				panel_MediaType_HeavyRough.Mirrored = true;
				panel_MediaType_HPglossy130.Mirrored = true;
				panel_MediaType_HPglossy160.Mirrored = true;
				panel_MediaType_HPglossy220.Mirrored = true;
				panel_MediaType_HPmatte105.Mirrored = true;
				panel_MediaType_HPmatte120.Mirrored = true;
				panel_MediaType_HPmatte160.Mirrored = true;
				panel_MediaType_HPmatte200.Mirrored = true;
				panel_MediaType_HPmatte90.Mirrored = true;
				panel_MediaType_HPphoto220.Mirrored = true;
				panel_MediaType_HPphotomatte200.Mirrored = true;
				panel_MediaType_HPprofglossy130.Mirrored = true;
				panel_MediaType_HPsuperglossy160.Mirrored = true;
				panel_MediaType_HPsupermatte160.Mirrored = true;
				panel_MediaType_HPtriglossy160.Mirrored = true;
				panel_MediaType_Intermediate.Mirrored = true;
				panel_MediaType_Labels.Mirrored = true;
				panel_MediaType_Letterhead.Mirrored = true;
				panel_MediaType_Light.Mirrored = true;
				panel_MediaType_MidWeight.Mirrored = true;
				panel_MediaType_MidWeightGlossy.Mirrored = true;
				panel_MediaType_Plain.Mirrored = true;
				panel_MediaType_Preprinted.Mirrored = true;
				panel_MediaType_Prepunched.Mirrored = true;
				panel_MediaType_Recycled.Mirrored = true;
				panel_MediaType_Rough.Mirrored = true;
				panel_MediaType_Tough.Mirrored = true;
				panel_MediaType_Transparency.Mirrored = true;
				// The Tray panel has a panel entry here but no matching label or combo boxes in
				// the lists below.
				panel_MediaType_Tray.Mirrored = true;
				panel_PrintMode_Header.Mirrored = true;
				panel_RestoreModes.Mirrored = true;
				// Each control is set one by one rather than through inheritance from its parent.
				// A control added in the designer therefore stays left-to-right until a line for
				// it is added here.
				label_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// The column headings (Discharge, DuplexTransfer, Fusing, Toner, Transfer,
				// MediaTypes) and the warning text are in this same alphabetical run as the media
				// type labels.
				label_Discharge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_DuplexTransfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Fusing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_MediaTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Toner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Transfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_WarningMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// The combo boxes come in four groups, one per mode: DuplexTransfer, Fusing, Toner
				// and Transfer. Each group has one box for every media type, in the same order as
				// the panels above.
				comboBox_DuplexTransfer_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// The restore check box and the Apply button sit outside the per-media grid, so
				// they are listed here separately.
				checkBox_Restore_Modes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				btnApply.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			}
			//<--End CSDEV_Printmode_AP006
			_mapper = new FrameworkUI.ComboBoxEnumEntryMapper(device.ResourceMapper);
			// This is the same resource mapper that was just given to the combo box mapper. Keep
			// the two together, so that the text shown in the lists and the values that are looked
			// up come from one source.
			_rsm = device.ResourceMapper;
			// now process the inner elements
			ProcessUIElements(false);			
		}
		//<--End CSDEV_PrintMode_AP001
	}
}
