/*
 * Builds a read-only device configuration page as a WinForms user control with eight titled
 * sections: product information, installed personalities and options, page counts, paper, print,
 * copy, memory card and fax settings, each a two-column list view of localized labels and values.
 * The device constructor and every RefreshSettings call run InitializeControls, which loads the
 * device's static tree and its ConfigurationPage data and fills the sections in a fixed order. It
 * then widens the label column of every list to the widest label measured along the way. The
 * measuring helpers share the _gr graphics and the running _columnWidth maximum, so they work only
 * after InitializeControls has set both. Sections whose feature or data is absent are removed from
 * the main panel, PrintPage prints that panel, and RetrieveError exposes the last load error code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Toolkit.DeviceEnumeration;
using Toolkit.AppTools;
using Toolkit.FrameworkUI;
using Toolkit.FrameworkTools;
using Toolkit.ErrorHandling;
using Tools.Utilities;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Summary description for DeviceConfigControl.
	/// </summary>
	public class DeviceConfigControl : System.Windows.Forms.UserControl, IRefreshable,IPrintablePage,IDeviceError
	{
		/// <summary>
		/// The device every localized string, resource mapper and XML read comes from. Only the
		/// device constructor sets it, and every initializer and helper dereferences it, so a
		/// control built with the parameterless constructor has no device to load from.
		/// </summary>
		private Toolkit.DeviceEnumeration.ClientDevice _theDevice;
		/// <summary>
		/// Error code from the most recent load, or null. InitializeControls clears it, and then
		/// the static tree, ConfigurationPage and PaperHandling reads each write it through an out
		/// parameter, so it holds whatever the last of those reads left. RefreshSettings parses it
		/// as an integer code and RetrieveError hands it out unchanged.
		/// </summary>
		private string _error;
		/// <summary>
		/// Localized colon text, fetched once in the device constructor. getColumnString appends it
		/// to labels that lack a trailing colon, the paper type rows append it unconditionally, and
		/// the DIMM rows place it between the side label and the value.
		/// </summary>
		private string _colon;
		/// <summary>
		/// Running maximum width of the label strings measured so far, as reported by _gr.
		/// InitializeControls seeds it before any section is filled, getColumnString and
		/// getColumnStringWithoutColon only ever raise it, and adjustColumnWidths finally applies
		/// it, truncated to an int, to the first column of every list.
		/// </summary>
		private float _columnWidth;
		/// <summary>
		/// Graphics created from this control in InitializeControls and used only to measure label
		/// text. Both measuring helpers dereference it, so neither may run before
		/// InitializeControls has created it.
		/// </summary>
		private Graphics _gr;

		private Toolkit.FrameworkTools.RTLPanel copySettingsHeaderPanel;
		private Toolkit.FrameworkTools.RTLPanel printSettingsHeaderPanel;
		private Toolkit.FrameworkTools.RTLPanel paperSettingsHeaderPanel;
		private Toolkit.FrameworkTools.RTLPanel pageCountsHeaderPanel;
		private Toolkit.FrameworkTools.RTLPanel productInformationHeaderPanel;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Label pageCountsHeaderLabel;
		private System.Windows.Forms.Label installedPersonalitiesAndOptionsHeaderLabel;
		private System.Windows.Forms.Label productInfoLabel;
		/// <summary>
		/// Holds every section's header panel and list panel. Sections are hidden by removing their
		/// two panels from its Controls collection, and it is also the body container handed to
		/// printForm, so removed sections are absent from the printed page as well.
		/// </summary>
		private Toolkit.FrameworkTools.RTLPanel mainPanel;
		private Toolkit.FrameworkTools.RTLListView installedPersonalitiesandOptionsListView;
		private Toolkit.FrameworkTools.RTLPanel installedPersonalitiesHeaderPanel;
		private Toolkit.FrameworkTools.RTLListView productInformationListView;
		private System.Windows.Forms.Panel deviceConfigHeaderLabelPanel;
		/// <summary>
		/// Designer columns of the product information list. Through the resources they supply the
		/// first column width that seeds _columnWidth on the first load, before
		/// InitializeProductInfo clears them and adds its own columns.
		/// </summary>
		private System.Windows.Forms.ColumnHeader titleHeader;
		private System.Windows.Forms.ColumnHeader settingHeader;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Static capability tree loaded by InitializeControls. The initializers receive the same
		/// object as a parameter, and the color checks in the product information and page count
		/// sections also read this field directly.
		/// </summary>
		private EWS.Xml.Static.StaticTree _staticTree;
		/// <summary>
		/// Dialog whose Document is printForm; PrintDeviceConfigControl shows it and copies the
		/// chosen printer settings into printForm before printing.
		/// </summary>
		private System.Windows.Forms.PrintDialog printDialog;
		/// <summary>
		/// Prints mainPanel as its body. PrintDeviceConfigControl sets its header, print controller
		/// and printer settings on every print.
		/// </summary>
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		private System.Drawing.Printing.PrintDocument printDocument;
		/// <summary>
		/// List panels like this one wrap each section's list view; the initializers set their
		/// Height so the non-scrolling lists show all rows.
		/// </summary>
		private System.Windows.Forms.Panel pageCountsListViewPanel;
		private System.Windows.Forms.Panel installedPersonalitiesandOptionsListViewPanel;
		private System.Windows.Forms.Panel productInformationListViewPanel;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Label printSettingsLabel;
		private Toolkit.FrameworkTools.RTLListView printSettingsListView;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.Label faxSettingsLabel;
		private System.Windows.Forms.Panel faxSettingsListViewPanel;
		private System.Windows.Forms.Panel copySettingsListViewPanel;
		private System.Windows.Forms.Panel printSettingsListViewPanel;
		private Toolkit.FrameworkTools.RTLListView faxSettingsListView;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private Toolkit.FrameworkTools.RTLListView copySettingsListView;
		private Toolkit.FrameworkTools.RTLListView paperSettingsListView;
		private System.Windows.Forms.Label paperSettingsHeaderLabel;
		private System.Windows.Forms.Panel paperSettingsListViewPanel;
		private System.Windows.Forms.Label copySettingsLabel;
		private Toolkit.FrameworkTools.RTLListView pageCountsListView;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private Toolkit.FrameworkTools.RTLPanel faxSettingsHeaderPanel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Memory card section header and list panel; InitializeMemoryCardSettings removes both
		/// from mainPanel when the static tree reports no photo card functionality.
		/// </summary>
		private Toolkit.FrameworkTools.RTLPanel memoryCardSettingsHeaderPanel;
		private System.Windows.Forms.Label memoryCardSettingsLabel;
		private System.Windows.Forms.Panel memoryCardSettingsPanel;
		private Toolkit.FrameworkTools.RTLListView memoryCardSettingsListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;


		/// <summary>
		/// Designer constructor: it only creates and lays out the controls, with no device, so
		/// nothing is loaded, localized or mirrored.
		/// </summary>
		public DeviceConfigControl()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor first so every designer control exists before
		/// the mirroring flags below are set and before InitializeControls fills the lists.
		/// </summary>
		public DeviceConfigControl(Toolkit.DeviceEnumeration.ClientDevice device) : this()
		{
			// Any failure during setup is logged at error verbosity and rethrown, so code creating
			// the control receives the exception instead of a partly built page.
			try
			{
				this._theDevice = device;
				//get support resource strings from device resource mapper
				this._colon = _theDevice.GetString("res_colon");

				// Mirroring follows the UI culture of the thread building the control: only the
				// two-letter codes ar and he switch panels, labels and lists to right-to-left, and
				// every other culture keeps the designer's left-to-right layout.
				System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
				if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
				{
					//set mirror for controls
					this.mainPanel.Mirrored = true;
					// Each of the eight section header panels is mirrored in turn, matching the
					// eight sections filled by InitializeControls; a new section needs its panel,
					// label and list added to all three groups here.
					this.productInformationHeaderPanel.Mirrored = true;
					this.installedPersonalitiesHeaderPanel.Mirrored = true;
					this.pageCountsHeaderPanel.Mirrored = true;
					this.paperSettingsHeaderPanel.Mirrored = true;

					this.printSettingsHeaderPanel.Mirrored = true;

					this.copySettingsHeaderPanel.Mirrored = true;
					this.memoryCardSettingsHeaderPanel.Mirrored = true;
					this.faxSettingsHeaderPanel.Mirrored = true;

					//set alignment
					this.productInfoLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
					// Section labels get RightToLeft.Yes so their text is aligned and read from
					// the right inside the mirrored header panels that hold them.
					this.installedPersonalitiesAndOptionsHeaderLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
					this.pageCountsHeaderLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
					this.paperSettingsHeaderLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
					this.printSettingsLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
					this.copySettingsLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
					this.memoryCardSettingsLabel.RightToLeft= System.Windows.Forms.RightToLeft.Yes;
					this.faxSettingsLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

					//set list view mirrors
					this.productInformationListView.Mirrored = true;
					// Each section list view is mirrored too, so the Item and Value columns swap
					// sides along with the panels.
					this.installedPersonalitiesandOptionsListView.Mirrored = true;
					this.pageCountsListView.Mirrored = true;
					this.paperSettingsListView.Mirrored = true;
					this.printSettingsListView.Mirrored = true;
					this.copySettingsListView.Mirrored = true;
					this.memoryCardSettingsListView.Mirrored = true;
					this.faxSettingsListView.Mirrored = true;
				}
				//cannot initialize controls until after they've been drawn
				this.InitializeControls();

			}
			catch(Exception ex)
			{
				// The failure is written to the debug log with the constructor's name before the
				// exception leaves the constructor.
				DebugOutput.WriteLine("---> DeviceConfigControl.DeviceConfigControl:  Error: " + ex.Message, Verbosity.Error);
				throw ex;
			}
		}

		/// <summary>
		/// Loads both device XML sources and rebuilds every section. The static tree is read first;
		/// if it reports an error, the ConfigurationPage is never requested and every list keeps
		/// what it showed before. Only when both reads leave _error null are the measuring state
		/// and the sections set up, and the caller inspects _error afterwards.
		/// </summary>
		private void InitializeControls()
		{
			// Cleared first so an error left by an earlier refresh does not survive a load that
			// now succeeds.
			_error = null;
			_staticTree = _theDevice.StaticTree(out _error);
			if(_error == null)
			{
				// The dynamic object is requested by name and cast to ConfigurationPage, so this
				// name must stay paired with that type; the read writes _error, which the next
				// check tests.
				Toolkit.EWS.Xml.ConfigurationPage configPage = (Toolkit.EWS.Xml.ConfigurationPage)AppUtilities.GetDynamicObject(_theDevice,"ConfigurationPage",out _error);
				if(_error == null)
				{
					DebugOutput.WriteLine("DeviceConfigControl: Successfully read dynamic XML file.", Verbosity.Info);

					// different languages give different column widths
					_columnWidth = 200f;
					if ( productInformationListView.Columns.Count > 0 )
					{
						_columnWidth = productInformationListView.Columns[0].Width;
					}
					// Created here, before any section initializer runs, because getColumnString
					// and getColumnStringWithoutColon measure every label with it; a new Graphics
					// is created on each load.
					_gr = this.CreateGraphics();

					// Sections are filled in display order. Each one measures its labels and may
					// raise _columnWidth, which is why the widths are applied only once, after the
					// last section.
					this.InitializeProductInfo(_staticTree,configPage);
					// Each section logs its completion at info verbosity, so when a later section
					// throws, the log shows the last one that finished.
					DebugOutput.WriteLine("Done with InitializeProductInfo()", Verbosity.Info);
					this.InitializeInstalledPersonalities(_staticTree,configPage);
					DebugOutput.WriteLine("Done with InitializeInstalledPersonalities()", Verbosity.Info);
					this.InitializePageCounts(_staticTree,configPage);
					DebugOutput.WriteLine("Done with InitializePageCounts()", Verbosity.Info);
					this.InitializePaperSettings(_staticTree,configPage);
					DebugOutput.WriteLine("Done with InitializePaperSettings()", Verbosity.Info);
					this.InitializePrintSettings(_staticTree,configPage);
					DebugOutput.WriteLine("Done with InitializePrintSettings()", Verbosity.Info);
					this.InitializeCopySettings(_staticTree, configPage);
					DebugOutput.WriteLine("Done with InitializeCopySettings()", Verbosity.Info);
					this.InitializeMemoryCardSettings(_staticTree, configPage);
					DebugOutput.WriteLine("Done with InitializeMemoryCardSettings()", Verbosity.Info);
					this.InitializeFaxSettings(_staticTree, configPage);
					DebugOutput.WriteLine("Done with InitializeFaxSettings()", Verbosity.Info);
							
					// Set the ColumnHeader widths to the max length of the strings generated by	
					// the various getColumnString() calls within the Initialize<ListViewName>()
					// method calls above.
					this.adjustColumnWidths(_staticTree);
				} // end if ( _error == null )
			}//end if ( _error == null )
		}

		/// <summary>
		/// Fills the product information list: identity rows, the controller number and the two
		/// memory rows unconditionally, optional rows only when the page carries them, and one or
		/// two maximum resolution rows depending on color support. ListView.Clear removes columns
		/// as well as items, so the Item and Value columns are added back before any row.
		/// </summary>
		private void InitializeProductInfo(EWS.Xml.Static.StaticTree staticTree, EWS.Xml.ConfigurationPage configPage)
		{
			ListViewItem item = null;
			
			EnumEntryMapper entryMapper = null;
			BooleanMapper boolMapper = null;

			// Set the header string.
			this.productInfoLabel.Text = this._theDevice.GetString("res_Prod_Info");

			// Clear the product information list view.
			this.productInformationListView.Clear();
			// Set the headers (Item, Value) and his widths
			this.productInformationListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
			// The second column keeps 285; the first, added just above at 275, is later replaced
			// by adjustColumnWidths with the widest measured label.
			this.productInformationListView.Columns.Add("Value", 285, HorizontalAlignment.Left);

			// Add the items and their values.
			item = new ListViewItem(this.getColumnString("res_Product_Name"));
			// Values go into the second column exactly as the page reports them; only labels pass
			// through getColumnString, so only labels affect the measured column width.
			item.SubItems.Add(configPage.ProductInformation.ProductName);
			productInformationListView.Items.Add(item);

			item = new ListViewItem(this.getColumnString("res_Formatter_Number"));
			item.SubItems.Add(configPage.ProductInformation.FormatterNumber);
			productInformationListView.Items.Add(item);

			item = new ListViewItem(this.getColumnString("res_Product_Serial_Number"));
			item.SubItems.Add(configPage.ProductInformation.ProductSerialNumber);
			productInformationListView.Items.Add(item);

			item = new ListViewItem(this.getColumnString("res_Service_ID"));
			item.SubItems.Add(configPage.ProductInformation.ServiceID);
			productInformationListView.Items.Add(item);

			item = new ListViewItem(this.getColumnString("res_Firmware_Datecode"));
			item.SubItems.Add(configPage.ProductInformation.FirmwareDatecode);
			productInformationListView.Items.Add(item);

			//telecom version
			if (configPage.ProductInformation.TelecomVersion != null)
			{
				// Telecom version is optional: a null value means the device did not report one,
				// and no row is added.
				item = new ListViewItem(this.getColumnString("res_Telecom_Version"));
				item.SubItems.Add(configPage.ProductInformation.TelecomVersion);
				productInformationListView.Items.Add(item);
			}

			//ADF installed
			if (configPage.ProductInformation.ADFInstalledSpecified)
			{
				item = new ListViewItem(this.getColumnString("res_ADF_Installed_colon"));

				// BooleanMapper takes an sbyte flag, so the bool is converted to 1 or 0 before
				// mapping with the NoYes table; ADFInstalled false becomes 0.
				sbyte adfInstalled = 1;
				if (configPage.ProductInformation.ADFInstalled == false)
				{
					adfInstalled = 0;
				}
				
				boolMapper = new BooleanMapper(this._theDevice.ResourceMapper);
				string mappedVal = boolMapper.MapBooleanValue(adfInstalled, "NoYes");
				item.SubItems.Add(mappedVal);
				productInformationListView.Items.Add(item);
			}

			//maximum print quality
			if(_staticTree.ColorFunctionalitySpecified && staticTree.ColorFunctionality && configPage.ProductInformation.MaxColorPrintResolutionSpecified)
			{	//if color functionality exists
				//show maximum resolution for monochrome & color
				item = new ListViewItem(this.getColumnString("res_Max_Mono_PQ"));
				// Color devices get two rows, monochrome and color maximum resolution, each mapped
				// through its own support table. This branch needs the tree to declare color
				// support and the page to carry a color resolution.
				entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
				string maxPrintRes = entryMapper.GetSupportType(configPage.ProductInformation.MaxPrintResolution, staticTree.MaxPrintResolutionSupport, false);
				item.SubItems.Add(maxPrintRes);
				productInformationListView.Items.Add(item);

				item = new ListViewItem(this.getColumnString("res_Max_Color_PQ"));
				entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
				string maxColorPrintRes = entryMapper.GetSupportType(configPage.ProductInformation.MaxColorPrintResolution, staticTree.MaxColorPrintResolutionSupport, false);
				item.SubItems.Add(maxColorPrintRes);
				productInformationListView.Items.Add(item);
			}
			else
			{	//don't have color functionality - leave only one
				//show maximum print resolution
				item = new ListViewItem(this.getColumnString("res_Max_PQ"));
				// Without color support, or without a reported color resolution, a single maximum
				// resolution row is shown from the monochrome value and table.
				entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
				string maxPrintRes = entryMapper.GetSupportType(configPage.ProductInformation.MaxPrintResolution, staticTree.MaxPrintResolutionSupport, false);
				item.SubItems.Add(maxPrintRes);
				productInformationListView.Items.Add(item);
			}	

			//controller number
			item = new ListViewItem(this.getColumnString("res_Controller_Number"));
			// The controller number row is added unconditionally, with the page value as given.
			item.SubItems.Add(configPage.ProductInformation.ControllerNumber);
			this.productInformationListView.Items.Add(item);

			//product settings
			if(configPage.ProductSettings != null)
			{
				//device description
				if (configPage.ProductSettings.DeviceDescription != null)
				{
					// Each product setting row appears only when its data is present: string
					// settings must be non-null and enumerated ones need their Specified flag, and
					// the whole group is skipped when ProductSettings is null.
					item = new ListViewItem(this.getColumnString("res_device_config_Device_Description"));
					item.SubItems.Add(configPage.ProductSettings.DeviceDescription);
					productInformationListView.Items.Add(item);
				}
				//device language
				if(configPage.ProductSettings.DeviceLanguageSpecified)
				{
					item = new ListViewItem(this.getColumnString("res_Device_Language_colon"));
					entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
					// Language and location are enumerated codes and become display text by lookup
					// in the static tree's support lists.
					string mappedVal = entryMapper.GetSupportType(configPage.ProductSettings.DeviceLanguage,staticTree.DeviceLanguageSupport,true);
					item.SubItems.Add(mappedVal);
					productInformationListView.Items.Add(item);
				}
				//device location
				if(configPage.ProductSettings.DeviceLocationSpecified)
				{
					item = new ListViewItem(this.getColumnString("res_Device_Location_colon"));
					entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
					string mappedVal = entryMapper.GetSupportType(configPage.ProductSettings.DeviceLocation,staticTree.DeviceLocationSupport,true);
					item.SubItems.Add(mappedVal);
					productInformationListView.Items.Add(item);
				}
				//asset number
				if(configPage.ProductSettings.AssetNumber != null)
				{
					item = new ListViewItem(this.getColumnString("res_device_config_Asset_Number"));
					item.SubItems.Add(configPage.ProductSettings.AssetNumber);
					productInformationListView.Items.Add(item);	
				}
				//company name
				if(configPage.ProductSettings.CompanyName != null)
				{
					item = new ListViewItem(this.getColumnString("res_device_config_Company_Name"));
					item.SubItems.Add(configPage.ProductSettings.CompanyName);
					productInformationListView.Items.Add(item);	
				}
				//contact person
				if(configPage.ProductSettings.ContactPerson != null)
				{
					item = new ListViewItem(this.getColumnString("res_device_config_Contact_Person"));
					item.SubItems.Add(configPage.ProductSettings.ContactPerson);
					productInformationListView.Items.Add(item);		
				}
			}
			
			//total memory
			item = new ListViewItem(this.getColumnString("res_Total_Memory"));
			// Memory amounts show the reported number, a space and the localized megabyte unit; a
			// TotalMemory of 64 shows as 64, a space, then the unit text.
			item.SubItems.Add(configPage.Memory.TotalMemory.ToString() + " " + this._theDevice.GetString("res_MB"));
			productInformationListView.Items.Add(item);
			
			//available memory
			item = new ListViewItem(this.getColumnString("res_Available_Memory"));
			// Available memory uses the same number, space and unit layout as total memory, so
			// both rows read alike.
			item.SubItems.Add(configPage.Memory.AvailableMemory.ToString() + " " + this._theDevice.GetString("res_MB"));
			productInformationListView.Items.Add(item);

			//set list panel height
			productInformationListViewPanel.Height = (productInformationListView.Items[0].Bounds.Height) * (productInformationListView.Items.Count + 1);

		}

		//cdsdk adjusted
		private void InitializeInstalledPersonalities(EWS.Xml.Static.StaticTree staticTree,EWS.Xml.ConfigurationPage configPage)
		{
			//install personalities and options
			if(configPage.InstalledPersonalitiesAndOptions != null)
			{
				// Lists the personalities the static tree declares and the DIMM in slot 1. The
				// flag ipAndOptionsSufficient records whether any row was added; it decides
				// between sizing the list panel and removing the whole section, and it keeps the
				// height calculation from reading Items[0] of an empty list.
				ListViewItem item = null;
				
				EnumEntryMapper entryMapper = null;

				string column;

				// Sizes and types start at -1 so the side checks below treat a side as absent
				// unless the page supplies values.
				short DIMM_1_side1_size = -1 , DIMM_1_side2_size = -1;
				sbyte DIMM_1_side1_type = -1 , DIMM_1_side2_type = -1;
				string DIMM_1_title = null;
			
                // The side labels and the megabyte unit are fetched once and reused for both DIMM
                // sides.
                string dimmSide1String = this._theDevice.GetString("res_Side_1");
                string dimmSide2String = this._theDevice.GetString("res_Side_2");
                string dimmMBString = this._theDevice.GetString("res_MB");

				bool ipAndOptionsSufficient = false;

                // Set the header string.
				this.installedPersonalitiesAndOptionsHeaderLabel.Text = _theDevice.GetString("res_Inst_Pers_Options");
                
				// Clear the Personalities and Options list view.
				this.installedPersonalitiesandOptionsListView.Clear();
				// Set the headers (Personalities and Options, and their widths ).
                this.installedPersonalitiesandOptionsListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
                // Clear also dropped the columns, so they are added again here before any
                // personality row.
                this.installedPersonalitiesandOptionsListView.Columns.Add("Value", 285, HorizontalAlignment.Left);

                // PCL 5e.
				if(staticTree.InstalledPersonalitiesSupport.PCLSpecified)
				{
					// Personality rows have a label and no value. getColumnStringWithoutColon
					// measures the label as returned, without adding a colon, because no value
					// follows it.
					column = this.getColumnStringWithoutColon("res_PCL5e");
					item = new ListViewItem(column);
					this.installedPersonalitiesandOptionsListView.Items.Add(item);
					ipAndOptionsSufficient = true;
				}

                // PostScript.
				if(staticTree.InstalledPersonalitiesSupport.PSSpecified)
				{
					column = this.getColumnStringWithoutColon("res_PostScript");
					item = new ListViewItem(column);
					this.installedPersonalitiesandOptionsListView.Items.Add(item);
					ipAndOptionsSufficient = true;
				}

                // PCLXL.
				if(staticTree.InstalledPersonalitiesSupport.PCLXLSpecified)
				{
					column = this.getColumnStringWithoutColon("res_PCLXL");
					item = new ListViewItem(column);
					this.installedPersonalitiesandOptionsListView.Items.Add(item);
					ipAndOptionsSufficient = true;
				}

				//dimm 1 
				if(staticTree.DIMM1_TypeSupport != null)
				{
                    // DIMM rows need both the static tree's type table and the page's DIMM1 data;
                    // when either is missing, no DIMM row is added.
                    if(configPage.InstalledPersonalitiesAndOptions.DIMM1 != null)
                    {
						//Side 1
                        DIMM_1_side1_size = configPage.InstalledPersonalitiesAndOptions.DIMM1.DIMM1_Side1Size;
                        DIMM_1_side1_type = configPage.InstalledPersonalitiesAndOptions.DIMM1.DIMM1_Side1Type;
						
						DIMM_1_side2_size = configPage.InstalledPersonalitiesAndOptions.DIMM1.DIMM1_Side2Size;
                        DIMM_1_side2_type = configPage.InstalledPersonalitiesAndOptions.DIMM1.DIMM1_Side2Type;

						// One mapper serves both sides of the slot.
						entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
						//"Unknown", if the size is zero
						if ((DIMM_1_side1_size == 0) && (DIMM_1_side2_size == 0))
						{
							// When both sides report size 0, a single slot 1 row shows side 1's
							// mapped type alone, with no size.
							DIMM_1_title  = this.getColumnString("res_DIMM_Slot_1");
							item = new ListViewItem(DIMM_1_title);
							string mappedVal = entryMapper.GetSupportType(DIMM_1_side1_type, staticTree.DIMM1_TypeSupport, true);
							item.SubItems.Add(mappedVal);
							this.installedPersonalitiesandOptionsListView.Items.Add(item);
							ipAndOptionsSufficient = true;
						}
						else
						{
							#region DIMM Section
							// Side 1 gets a row only when its size is non-zero and its type was
							// set; a zero size or a type of -1 leaves it out.
							if ((DIMM_1_side1_size != 0) && (DIMM_1_side1_type != -1 ))
							{
								DIMM_1_title  = this.getColumnString("res_DIMM_Slot_1");
								item = new ListViewItem(DIMM_1_title);
								string side1Mapped = entryMapper.GetSupportType(DIMM_1_side1_type, staticTree.DIMM1_TypeSupport, true);
                
                                // Types 1, 2 and 3 show their mapped name only. Any other type
                                // also shows the size: size 128 gives the side label, the colon,
                                // 128, the unit text with no space before it, a space and the
                                // mapped type.
                                if((DIMM_1_side1_type == 1) || (DIMM_1_side1_type == 2) || (DIMM_1_side1_type == 3))
                                {
                                    item.SubItems.Add(dimmSide1String + _colon + side1Mapped);
                                    this.installedPersonalitiesandOptionsListView.Items.Add(item);
                                    ipAndOptionsSufficient = true;
                                }
                                else
                                {
                                    item.SubItems.Add(dimmSide1String + _colon + DIMM_1_side1_size + dimmMBString + " " + side1Mapped);
                                    this.installedPersonalitiesandOptionsListView.Items.Add(item);
                                    ipAndOptionsSufficient = true;
                                }
								
							}

							if (DIMM_1_side2_size != 0 && DIMM_1_side2_type != -1 )
							{
								// Side 2 rows get an empty label, so they read as a continuation
								// of the slot 1 row above; the same type rule as side 1 decides
								// whether the size is shown.
								item = new ListViewItem(string.Empty);
								
								string side2Mapped = entryMapper.GetSupportType(DIMM_1_side2_type, staticTree.DIMM1_TypeSupport, true);
								if((DIMM_1_side2_type == 1) || (DIMM_1_side2_type == 2) || (DIMM_1_side2_type == 3))
								{
									item.SubItems.Add(dimmSide2String + _colon + side2Mapped);
	
									this.installedPersonalitiesandOptionsListView.Items.Add(item);
									ipAndOptionsSufficient = true;
								}
								else
								{
									item.SubItems.Add(dimmSide2String + _colon + DIMM_1_side2_size + dimmMBString + " " + side2Mapped);
	
									this.installedPersonalitiesandOptionsListView.Items.Add(item);
									ipAndOptionsSufficient = true;
								}
							}

							// If DIMM type is "None", or (side1Size OR side2Size = 0)
							// and thus no DIMM in a particular side (side1/side2), do not show
							#endregion
						}
					} // end if ( configPage... != null)
				} // end if ( staticTree... != null )

				// With at least one row, the panel height is computed from the first row; with
				// none, the header and list panels are removed instead, so Items[0] is read only
				// when a row exists.
				if(ipAndOptionsSufficient)
				{
					// Set list panel height.
					installedPersonalitiesandOptionsListViewPanel.Height = (installedPersonalitiesandOptionsListView.Items[0].Bounds.Height) * (installedPersonalitiesandOptionsListView.Items.Count + 1);
				}
				else
				{
					//remove everything under installedPersonalitiesHeaderPanel
					mainPanel.Controls.Remove(installedPersonalitiesHeaderPanel);
					mainPanel.Controls.Remove(installedPersonalitiesandOptionsListViewPanel);
				}
			}//end if ( configPage... != null )
			else
			{
				// A missing InstalledPersonalitiesAndOptions block hides the section the same way.
				// Nothing in this class adds removed panels back, so a later refresh leaves the
				// section hidden.
				mainPanel.Controls.Remove(installedPersonalitiesHeaderPanel);
				mainPanel.Controls.Remove(installedPersonalitiesandOptionsListViewPanel);
			}
		
		}
		
		/// <summary>
		/// Adds one row per counter the page marks as specified, in a fixed order: print totals,
		/// duplex, mispick and jam counts, per-language totals, copy scans, then copy,
		/// scan-to-host, fax and scanner engine counts. Every count is an int shown as its plain
		/// ToString text.
		/// </summary>
		private void InitializePageCounts(EWS.Xml.Static.StaticTree staticTree, EWS.Xml.ConfigurationPage configPage)
		{
			ListViewItem item = null;

			// Set the header string.
			this.pageCountsHeaderLabel.Text = _theDevice.GetString("res_Page_Counts");

			// Clear the Page Count list view.
			this.pageCountsListView.Clear();
			// Set the headers (Item, Value) and his widths
			this.pageCountsListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
			// Both columns are restored after Clear, as in the other sections, before any counter
			// row.
			this.pageCountsListView.Columns.Add("Value", 285, HorizontalAlignment.Left);
				
			// Show pages Totals (PQT_TTL_PAGES_PRINTED)
			if(configPage.PageCounts.TotalPagesPrintedSpecified)
			{
				// Unspecified counters add no row; a counter of 0 that is specified still shows as
				// 0.
				int totalPagesPrinted = configPage.PageCounts.TotalPagesPrinted;
				item = new ListViewItem(getColumnString("res_Total_Pages_Printed"));
				item.SubItems.Add(configPage.PageCounts.TotalPagesPrinted.ToString());
				pageCountsListView.Items.Add(item);
			}
        
			//Monochrome pages printed (PQT_TTL_MONO_PAGES_PRINTED)
			if(configPage.PageCounts.TotalMonoPagesPrintedSpecified)
			{
				int totalMonoPagesPrinted = configPage.PageCounts.TotalMonoPagesPrinted;
				item = new ListViewItem(getColumnString("res_Mono_pages_printed"));
				item.SubItems.Add(configPage.PageCounts.TotalMonoPagesPrinted.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Color pages printed
			if(_staticTree.ColorFunctionalitySpecified && staticTree.ColorFunctionality && configPage.PageCounts.TotalColorPagesPrintedSpecified)
			{
				// Color pages need both color support in the static tree and a reported count,
				// matching the color check in the product information section.
				int totalColorPagesPrinted = configPage.PageCounts.TotalColorPagesPrinted;
				item = new ListViewItem(getColumnString("res_Color_pages_printed"));
				item.SubItems.Add(configPage.PageCounts.TotalColorPagesPrinted.ToString());
                this.pageCountsListView.Items.Add(item);
			}
            
			// Only show if duplex pages printed is available i.e. (PQT_TTL_DUPLEX_PAGES_PRINTED)
			if(configPage.PageCounts.TotalDuplexPagesPrintedSpecified)
			{
				// Automatic and manual duplex counts are separate rows, each shown only when its
				// own flag is set.
				int TotalDuplexPagesPrinted = configPage.PageCounts.TotalDuplexPagesPrinted;
				item = new ListViewItem(getColumnString("res_duplexer_page_counts"));
				item.SubItems.Add(configPage.PageCounts.TotalDuplexPagesPrinted.ToString());
				this.pageCountsListView.Items.Add(item);
			}
			if(configPage.PageCounts.TotalManualDuplexPagesPrintedSpecified)
			{
				int TotalManualDuplexPagesPrinted = configPage.PageCounts.TotalManualDuplexPagesPrinted;
				item = new ListViewItem(getColumnString("res_manual_duplexer_page_counts"));
				item.SubItems.Add(configPage.PageCounts.TotalManualDuplexPagesPrinted.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show pages mispicked (PQT_TTL_PAGES_MISPICKED)
			if(configPage.PageCounts.TotalPagesMispickedSpecified)
			{
				// Mispick and jam counts follow the same rule: the Specified flag alone decides
				// the row, whatever the value.
				int pagesMispicked = configPage.PageCounts.TotalPagesMispicked;
				item = new ListViewItem(getColumnString("res_Mispicked_pages"));
				item.SubItems.Add(pagesMispicked.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show pages jammed (PQT_TTL_PAGES_JAMMED)
			if(configPage.PageCounts.TotalPagesJammedSpecified)
			{
				int pagesJammed = configPage.PageCounts.TotalPagesJammed;
				item = new ListViewItem(getColumnString("res_Jammed_paged"));
                item.SubItems.Add(pagesJammed.ToString());
				this.pageCountsListView.Items.Add(item);
			}
            
			//Show PCL6 pages printed (PQT_PCL6_PAGES_PRINTED)
			if(configPage.PageCounts.TotalPCL6PagesPrintedSpecified)
			{
				// Per-language totals for PCL 6, PostScript and PCL come next, each gated by its
				// own flag.
				int PCL6TotalPagesPrinted = configPage.PageCounts.TotalPCL6PagesPrinted;
				item = new ListViewItem(getColumnString("res_PCL6_pages_printed"));
				item.SubItems.Add(configPage.PageCounts.TotalPCL6PagesPrinted.ToString());
				this.pageCountsListView.Items.Add(item);
			}
            
			//Show PS pages printed (PQT_PS_PAGES_PRINTED)
			if(configPage.PageCounts.TotalPSPagesPrintedSpecified)
			{
                int psTotalPagesPrinted = configPage.PageCounts.TotalPSPagesPrinted;
				item = new ListViewItem(getColumnString("res_PS_pages_printed"));
				item.SubItems.Add(configPage.PageCounts.TotalPSPagesPrinted.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show PCL pages printed (PQT_PCL_PAGES_PRINTED)
			if(configPage.PageCounts.TotalPCLPagesPrintedSpecified)
			{
				int PCLTotalPagesPrinted = configPage.PageCounts.TotalPCLPagesPrinted;
				item = new ListViewItem(getColumnString("res_PCL_pages_printed"));
				item.SubItems.Add(configPage.PageCounts.TotalPCLPagesPrinted.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show Flatbed pages scanned (PQT_CP_PAGES_4_INPUT)
			if(configPage.PageCounts.CopyFlatbedPagesScannedSpecified)
			{
				// Flatbed and ADF scan counts are the last rows added before the panel is first
				// sized.
				int flatbedScanned = configPage.PageCounts.CopyFlatbedPagesScanned;
				item = new ListViewItem(getColumnString("res_pgct_fb_scan"));
				item.SubItems.Add(flatbedScanned.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show ADF pages scanned (PQT_CP_PAGES_5_INPUT)
			if(configPage.PageCounts.CopyADFPagesScannedSpecified)
			{
				int adfScanned = configPage.PageCounts.CopyADFPagesScanned;
				item = new ListViewItem(getColumnString("res_pgct_adf_scan"));
				item.SubItems.Add(adfScanned.ToString());
				this.pageCountsListView.Items.Add(item);
			}

            // The panel height is the first row's height times the row count plus one: rows 17
            // pixels high and 12 rows give 17 × 13 = 221, leaving one spare row below the last
            // line. The same calculation is repeated after the remaining counters are added, and
            // that later value is the one that stands.
            pageCountsListViewPanel.Height = (pageCountsListView.Items[0].Bounds.Height) * (pageCountsListView.Items.Count + 1);
			
				
			// Show the rest of the available Personalities and Options after the Scan information
			// Not all installed or available items are shown.  Only for items that are available
			// on all devices it is assumed that this feature would HAVE to be implemented

			//Show Monochrome pages printed from Copy (PQT_CP_MONO_PAGES_PRINTED)
			if(configPage.PageCounts.CopyMonoPagesPrintedSpecified)
			{
				// Rows from here on are added after the first height calculation, which is why the
				// height is computed again at the end of the method.
				int monoTotal = configPage.PageCounts.CopyMonoPagesPrinted;
				item = new ListViewItem(getColumnString("res_Mono_pages_printed_from_copy"));
				item.SubItems.Add(monoTotal.ToString());
				this.pageCountsListView.Items.Add(item);
			}
			
			// Show ADF pages scanned to host
			if(configPage.PageCounts.ScanADFPagesToHostSpecified)
			{
				// Scan-to-host counts are split by source, ADF and flatbed, each its own optional
				// row.
				int ADFPagesScannedToHost = configPage.PageCounts.ScanADFPagesToHost;
				item = new ListViewItem(getColumnString("res_pgct_adf_scan_to_host"));
				item.SubItems.Add(ADFPagesScannedToHost.ToString());
				this.pageCountsListView.Items.Add(item);
			}
			
			// Show Flatbed pages scanned to host
			if(configPage.PageCounts.ScanFlatbedPagesToHostSpecified)
			{
                int FlatbedPagesScannedToHost = configPage.PageCounts.ScanFlatbedPagesToHost;            
				item = new ListViewItem(getColumnString("res_pgct_fb_scan_to_host"));
                item.SubItems.Add(FlatbedPagesScannedToHost.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show ADF pages scanned to fax
			if(configPage.PageCounts.FaxADFPagesScannedSpecified)
			{
				// Fax scan, print, send and receive counts follow, each gated by its own Specified
				// flag.
				int FaxADFPagesScanned = configPage.PageCounts.FaxADFPagesScanned;            
				item = new ListViewItem(getColumnString("res_pgct_adf_scan_to_fax"));
                item.SubItems.Add(FaxADFPagesScanned.ToString());
				this.pageCountsListView.Items.Add(item);
			}
            
			//Show Flatbed pages scanned to fax
			if(configPage.PageCounts.FaxFlatbedPagesScannedSpecified)
			{
				int FaxFlatbedPagesScanned = configPage.PageCounts.FaxFlatbedPagesScanned;            
				item = new ListViewItem(getColumnString("res_pgct_fb_scan_to_fax"));
                item.SubItems.Add(FaxFlatbedPagesScanned.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show Faxes printed
			if(configPage.PageCounts.FaxPagesPrintedSpecified)
			{
				int FaxPagesPrinted = configPage.PageCounts.FaxPagesPrinted;	            
				item = new ListViewItem(getColumnString("res_pgct_faxes_printed"));
                item.SubItems.Add(FaxPagesPrinted.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show Faxes sent from PC
			if(configPage.PageCounts.FaxPagesSentFromPCSpecified)
			{
				int FaxPagesSentFromPC = configPage.PageCounts.FaxPagesSentFromPC;            
				item = new ListViewItem(getColumnString("res_pgct_faxes_sent_from_pc"));
                item.SubItems.Add(FaxPagesSentFromPC.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show Faxes received to PC
			if(configPage.PageCounts.FaxPagesReceivedToPCSpecified)
			{
				int FaxPagesReceivedToPC = configPage.PageCounts.FaxPagesReceivedToPC;            
				item = new ListViewItem(getColumnString("res_pgct_faxes_received_to_pc"));
                item.SubItems.Add(FaxPagesReceivedToPC.ToString());
				this.pageCountsListView.Items.Add(item);
			}
            
			//Show Total ADF pages scanned by Engine (PQT_TTL_ADF_PAGES_SCANNED)
			if(configPage.PageCounts.ScannerEngineTotalADFPagesSpecified)
			{
				// Scanner engine totals come last; they are separate counters from the copy and
				// fax scan counts above.
				int engineADFPagesScanned = configPage.PageCounts.ScannerEngineTotalADFPages;            
				item = new ListViewItem(getColumnString("res_pgct_total_ADF_pages_scanned"));
                item.SubItems.Add(engineADFPagesScanned.ToString());
				this.pageCountsListView.Items.Add(item);
			}

			//Show Total Flatbed pages scanned by Engine (PQT_TTL_FLATBED_PAGES_SCANNED)
			if(configPage.PageCounts.ScannerEngineTotalFlatbedPagesSpecified)
			{
				int engineFlatbedPagesScanned = configPage.PageCounts.ScannerEngineTotalFlatbedPages;            
				item = new ListViewItem(getColumnString("res_pgct_total_flatbed_pages_scanned"));
                item.SubItems.Add(engineFlatbedPagesScanned.ToString());
				this.pageCountsListView.Items.Add(item);
			}
            
			//Show Pages Jammed in Scanner (PQT_TTL_PAGES_JAMMED_IN_SCANNER)
			if(configPage.PageCounts.ScannerEnginePagesJammedSpecified)
			{
				int enginePagesJammed = configPage.PageCounts.ScannerEnginePagesJammed;            
				item = new ListViewItem(getColumnString("res_pgct_pages_jammed_in_scanner"));
                item.SubItems.Add(enginePagesJammed.ToString());
				this.pageCountsListView.Items.Add(item);
			}

		
            // Recomputed after all counters are in; it reads Items[0] and so expects at least one
            // counter to have been added.
            pageCountsListViewPanel.Height = (pageCountsListView.Items[0].Bounds.Height) * (pageCountsListView.Items.Count + 1);
		
		}


		//cdsdk adjusted
		private void InitializePaperSettings(EWS.Xml.Static.StaticTree staticTree, EWS.Xml.ConfigurationPage configPage)
		{
			// Builds paper settings rows from two sources: the PaperHandling dynamic object, whose
			// Specified flags say which rows the device supports, and the ConfigurationPage
			// values. Most rows need both objects' flags and a value other than -1; the paper type
			// rows rely on the page alone.
			ListViewItem item = null;
			EnumEntryMapper entryMapper = null;
			
			//Other data that is not available is set to "-1" from its corresponding value returned, but this
			// attribute is indicative that the feature is not installed.
			sbyte DefaultPaperSize = -1;
			sbyte DefaultPaperType = -1;
            sbyte Tray_1size = -1;
			sbyte Tray_1type = -1;
			sbyte Tray_2size = -1;
			sbyte Tray_2type = -1;
			sbyte Tray_3size = -1;
			sbyte Tray_3type = -1;
			sbyte PaperOutTime = -1;
			sbyte PaperOutAction = -1;
			sbyte ManualFeed = -1;
			sbyte Duplex = -1;
			sbyte DuplexBind = -1;
			short PlainPaperType = -1;
			short LightPaperType = -1;
			short IntermediatePaperType = -1;
			short MidWeightPaperType = -1;
			short HeavyPaperType = -1;
			short ExtraHeavyPaperType = -1;
			short LightGlossyPaperType = -1;
			short MidWeightGlossyPaperType = -1;
			short GlossyPaperType = -1;
			short HeavyGlossyPaperType = -1;
			short ExtraHeavyGlossyPaperType = -1;
			short CardGlossyPaperType = -1;
			short TransparencyPaperType = -1;
			short LabelsPaperType = -1;
			short LetterheadPaperType = -1;
			short PreprintedPaperType = -1;
			short PrepunchedPaperType = -1;
			short ColoredPaperType = -1;
			short RoughPaperType = -1;
			short HeavyRoughPaperType = -1;
			short BondPaperType = -1;
			short RecycledPaperType = -1;
			short EnvelopePaperType = -1;
			short HeavyEnvelopePaperType = -1;
			short ToughPaperType = -1;
			short VellumPaperType = -1;

  

			// One mapper serves every enumerated row in this section.
			entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);

			// Set the header string.
			this.paperSettingsHeaderLabel.Text = _theDevice.GetString("res_paper_settings_title");

			// Clear the Paper Settings list view.
			this.paperSettingsListView.Clear();
			// Set the headers (Item, Value) and his widths
			this.paperSettingsListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
			// The columns are restored after Clear before PaperHandling is read.
			this.paperSettingsListView.Columns.Add("Value", 285, HorizontalAlignment.Left);

            // This read reuses _error, so a failure to fetch PaperHandling replaces the null left
            // by the earlier reads and is what RetrieveError and RefreshSettings later see.
            EWS.Xml.PaperHandling paperObject = (EWS.Xml.PaperHandling) AppUtilities.GetDynamicObject(_theDevice, "PaperHandling", out _error);
      
			// Typical Settings
			//
			if((paperObject.DefaultPaperSizeSpecified) && (configPage.PaperSettings.DefaultPaperSizeSpecified))
			{
                DefaultPaperSize = configPage.PaperSettings.DefaultPaperSize;
				// A -1 from the page means the feature is not installed and produces no row, even
				// when both Specified flags are set.
				if(DefaultPaperSize != -1)
                {
                    item = new ListViewItem(getColumnString("res_Paper_Size"));
                    string mappedVal = entryMapper.GetSupportType(DefaultPaperSize, staticTree.DefaultPaperSizeSupport, true);
					item.SubItems.Add(mappedVal);
		            paperSettingsListView.Items.Add(item);
				}
			}
			
			if ((paperObject.DefaultPaperTypeSpecified) && (configPage.PaperSettings.DefaultPaperTypeSpecified))
			{
				DefaultPaperType = configPage.PaperSettings.DefaultPaperType;
				if(DefaultPaperType != -1)
				{
					item = new ListViewItem(getColumnString("res_Paper_Type"));
					string mappedVal = entryMapper.GetSupportType(DefaultPaperType, staticTree.DefaultPaperTypeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}
           
			//
			//Tray Configuration
			//

            
			//Tray 1 Size
			if((paperObject.Tray1SizeSpecified) && (configPage.PaperSettings.Tray1SizeSpecified))
			{
                Tray_1size = configPage.PaperSettings.Tray1Size;
				if(Tray_1size != -1)
                {
                    // Tray size and type rows follow one pattern per tray, each mapped through
                    // that tray's own support table, so a tray the device lacks adds nothing.
                    item = new ListViewItem(getColumnString("res_configuration_Tray_1_size"));
                   string mappedVal = entryMapper.GetSupportType(Tray_1size, staticTree.Tray1SizeSupport, true);
                   item.SubItems.Add(mappedVal);
		            paperSettingsListView.Items.Add(item);
                }
				
			}
            
			//Tray 1 Type
			if((paperObject.Tray1TypeSpecified) && (configPage.PaperSettings.Tray1TypeSpecified))
			{
                Tray_1type = configPage.PaperSettings.Tray1Type;
				if(Tray_1type != -1)
                {
                    item = new ListViewItem(getColumnString("res_configuration_Tray_1_type"));
                    string mappedVal = entryMapper.GetSupportType(Tray_1type, staticTree.Tray1TypeSupport, true);
                    item.SubItems.Add(mappedVal);
                    paperSettingsListView.Items.Add(item);
                }
				
			}

			//Tray 2 Size
			if((paperObject.Tray2SizeSpecified) && (configPage.PaperSettings.Tray2SizeSpecified))
			{
                Tray_2size = configPage.PaperSettings.Tray2Size;
				if(Tray_2size != -1)
                {
                    item = new ListViewItem(getColumnString("res_configuration_Tray_2_size"));
                    string mappedVal = entryMapper.GetSupportType(Tray_2size, staticTree.Tray2SizeSupport, true);
                    item.SubItems.Add(mappedVal);
                    paperSettingsListView.Items.Add(item);
                }
				
			}
            
			//Tray 2 Type
			if((paperObject.Tray2TypeSpecified) && (configPage.PaperSettings.Tray2TypeSpecified))	
			{
                Tray_2type = configPage.PaperSettings.Tray2Type;
				if(Tray_2type != -1)
				{
                    item = new ListViewItem(getColumnString("res_configuration_Tray_2_type"));
					string mappedVal = entryMapper.GetSupportType(Tray_2type, staticTree.Tray2TypeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);				
				}
			}

			//Tray 3 Size
			if((paperObject.Tray3SizeSpecified) && (configPage.PaperSettings.Tray3SizeSpecified))
			{
                Tray_3size = configPage.PaperSettings.Tray3Size;
				if(Tray_3size != -1)
                {
                    // Tray 3 rows use their own resource keys but the same two-flag and -1 checks
                    // as trays 1 and 2.
                    item = new ListViewItem(getColumnString("res_Tray_3_Size_508"));
                    string mappedVal = entryMapper.GetSupportType(Tray_3size, staticTree.Tray3SizeSupport, true);
                    item.SubItems.Add(mappedVal);
                    paperSettingsListView.Items.Add(item);
                }
				
			}
            
			//Tray 3 Type
			if((paperObject.Tray3TypeSpecified) && (configPage.PaperSettings.Tray3TypeSpecified))
			{
                Tray_3type = configPage.PaperSettings.Tray3Type;
				if(Tray_3type != -1)
                {
                    item = new ListViewItem(getColumnString("res_Tray_3_Type_508"));
                    string mappedVal = entryMapper.GetSupportType(Tray_3type, staticTree.Tray3TypeSupport, true);
                    item.SubItems.Add(mappedVal);
                    paperSettingsListView.Items.Add(item);
                }
				
			}
    
			//
			// Paper Out Settings
			//

			//Paper out time (if the value is returned)
			if((paperObject.PaperOutTimeSpecified) && (configPage.PaperSettings.PaperOutTimeSpecified))
			{
                // The time is stored even when its row ends up hidden, because the paper out
                // action below tests whether it is still -1.
                PaperOutTime = configPage.PaperSettings.PaperOutTime;
				// When the device waits for paper indefinitely, the timeout row is omitted.
				if((paperObject.WaitForPaperSpecified) && (paperObject.WaitForPaper == true))
				{
				}
				else
				{
                    if(PaperOutTime != -1)
                    {
                        item = new ListViewItem(getColumnString("res_configuration_paper_out_time"));
                        item.SubItems.Add(PaperOutTime.ToString());
                        paperSettingsListView.Items.Add(item);
                    }
				}
			}

			//Paper out action (if the value is returned)
			if((paperObject.PaperOutActionSpecified) && (configPage.PaperSettings.PaperOutActionSpecified))
			{
				// If it's "wait forever", however, then show it even though the value wasn't returned
				if(((paperObject.WaitForPaperSpecified) && (paperObject.WaitForPaper == true)) ||
					PaperOutTime == -1)
				{
					// Wait-forever shows a fixed localized string instead of mapping
					// PaperOutAction. This branch is taken when WaitForPaper is true, or when
					// PaperOutTime stayed -1 because the time was unspecified or reported as -1.
					item = new ListViewItem(getColumnString("res_configuration_paper_out_action"));

					string mappedVal = _theDevice.GetString("res_paper_out_action_wait_forever");
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
				else
				{
                     // Only with a usable timeout is the action read and mapped through its
                     // support table, again skipping -1.
                     PaperOutAction = configPage.PaperSettings.PaperOutAction;
                    if(PaperOutAction != -1 )
                    {
                        item = new ListViewItem(getColumnString("res_configuration_paper_out_action"));
                        string mappedVal = entryMapper.GetSupportType(PaperOutAction, staticTree.PaperOutActionSupport, true);
                        item.SubItems.Add(mappedVal);
                        paperSettingsListView.Items.Add(item);
                    }
				}
			}
            
			if((paperObject.ManualFeedSpecified) && (configPage.PaperSettings.ManualFeedSpecified))	
			{
                ManualFeed = configPage.PaperSettings.ManualFeed;

				if(ManualFeed != -1)
				{
					item = new ListViewItem(getColumnString("res_configuration_Manual_feed"));

					BooleanMapper mapper = new BooleanMapper(this._theDevice.ResourceMapper);
					// Manual feed is an on/off flag mapped with the OffOn table.
					string mappedVal = mapper.MapBooleanValue(ManualFeed, "OffOn");
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}
            
			//Plex
			if((paperObject.DuplexSpecified) && (configPage.PaperSettings.DuplexSpecified))
			{
                Duplex = configPage.PaperSettings.Duplex;
				if(Duplex != -1)
				{
					item = new ListViewItem(getColumnString("res_Duplex"));
					BooleanMapper mapper = new BooleanMapper(this._theDevice.ResourceMapper);
					// Duplex is likewise an on/off flag mapped with OffOn.
					string mappedVal = mapper.MapBooleanValue(Duplex, "OffOn");
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
               
               
				// Binding is nested under duplex, so it is shown only when both objects set the
				// duplex flags, and then only if the page specifies a binding other than -1.
				if(configPage.PaperSettings.BindSpecified)
				{
                    DuplexBind = configPage.PaperSettings.Bind;
					if(DuplexBind != -1)
					{
						item = new ListViewItem(getColumnString("res_Bind"));
                        string mappedVal = entryMapper.GetSupportType(DuplexBind, staticTree.DuplexBindSupport, true);
                        item.SubItems.Add(mappedVal);
                        paperSettingsListView.Items.Add(item);
					}
				}
			}
            
			//
			// Paper Types
			//

			// Paper types settings
			// For determining which paper types to display, we use
			// "FiringModeSupport" because this is the attribute in the
			// Static XML that determins what page-protect modes are
			// available for print-ready checks, etc.  These paper types
			// settings correspond to page-protect modes.
			//
			if(configPage.PaperSettings.PlainPaperTypeSpecified)	
			{
				// Paper type rows take their label straight from the device string with the colon
				// appended, bypassing getColumnString, so these labels are not measured and never
				// widen the label column. Each value maps through the shared PaperTypeModeSupport
				// table and is skipped when -1.
				PlainPaperType = configPage.PaperSettings.PlainPaperType;
				if(PlainPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("PlainPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(PlainPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal); 
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.LightPaperTypeSpecified)
			{
				LightPaperType = configPage.PaperSettings.LightPaperType;
				if(LightPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("LightPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(LightPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.IntermediatePaperTypeSpecified)
			{
				IntermediatePaperType = configPage.PaperSettings.IntermediatePaperType;
				if(IntermediatePaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("IntermediatePaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(IntermediatePaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.MidWeightPaperTypeSpecified)
			{
				MidWeightPaperType = configPage.PaperSettings.MidWeightPaperType;
				if(MidWeightPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("MidWeightPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(MidWeightPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.HeavyPaperTypeSpecified)
			{
				HeavyPaperType = configPage.PaperSettings.HeavyPaperType;
				if(HeavyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("HeavyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(HeavyPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.ExtraHeavyPaperTypeSpecified)
			{
				ExtraHeavyPaperType = configPage.PaperSettings.ExtraHeavyPaperType;
				if(ExtraHeavyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("ExtraHeavyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(ExtraHeavyPaperType, staticTree.PaperTypeModeSupport, true);
                    item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.LightGlossyPaperTypeSpecified)
			{
				LightGlossyPaperType = configPage.PaperSettings.LightGlossyPaperType;
				if(LightGlossyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("LightGlossyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(LightGlossyPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.MidWeightGlossyPaperTypeSpecified)
			{
				MidWeightGlossyPaperType = configPage.PaperSettings.MidWeightGlossyPaperType;
				if(MidWeightGlossyPaperType  != -1)
				{
					item = new ListViewItem(_theDevice.GetString("MidWeightGlossyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(MidWeightGlossyPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.GlossyPaperTypeSpecified)
			{
				GlossyPaperType = configPage.PaperSettings.GlossyPaperType;
				if(GlossyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("GlossyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(GlossyPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.HeavyGlossyPaperTypeSpecified)
			{
				HeavyGlossyPaperType = configPage.PaperSettings.HeavyGlossyPaperType;
				if(HeavyGlossyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("HeavyGlossyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(HeavyGlossyPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}
			
			if(configPage.PaperSettings.ExtraHeavyGlossyPaperTypeSpecified)
			{
				ExtraHeavyGlossyPaperType = configPage.PaperSettings.ExtraHeavyGlossyPaperType;
				if(ExtraHeavyGlossyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("ExtraHeavyGlossyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(ExtraHeavyGlossyPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.CardGlossyPaperTypeSpecified)
			{
				CardGlossyPaperType = configPage.PaperSettings.CardGlossyPaperType;
				if(CardGlossyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("CardGlossyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(CardGlossyPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			// Transparency and the following types use the same flag, -1 and table pattern; rows
			// appear in the order of these checks, not the order the device reports them.
			if(configPage.PaperSettings.TransparencyPaperTypeSpecified)
			{

				TransparencyPaperType = configPage.PaperSettings.TransparencyPaperType;
				if(TransparencyPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("TransparencyPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(TransparencyPaperType, staticTree.PaperTypeModeSupport, true);
                    item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.LabelsPaperTypeSpecified)
			{
				LabelsPaperType = configPage.PaperSettings.LabelsPaperType;
				if(LabelsPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("LabelsPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(LabelsPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.LetterheadPaperTypeSpecified)
			{
				LetterheadPaperType = configPage.PaperSettings.LetterheadPaperType;
				if(LetterheadPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("LetterheadPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(LetterheadPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.PreprintedPaperTypeSpecified)
			{
				PreprintedPaperType = configPage.PaperSettings.PreprintedPaperType;
				if(PreprintedPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("PreprintedPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(PreprintedPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.PrepunchedPaperTypeSpecified)
			{
				PrepunchedPaperType = configPage.PaperSettings.PrepunchedPaperType;
				if(PrepunchedPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("PrepunchedPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(PrepunchedPaperType, staticTree.PaperTypeModeSupport, true);
                    item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}
            
			if(configPage.PaperSettings.ColoredPaperTypeSpecified)
			{
				ColoredPaperType = configPage.PaperSettings.ColoredPaperType;
				if(ColoredPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("ColoredPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(ColoredPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
                    paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.RoughPaperTypeSpecified)
			{
				RoughPaperType = configPage.PaperSettings.RoughPaperType;
				if(RoughPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("RoughPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(RoughPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.HeavyRoughPaperTypeSpecified)
			{
				HeavyRoughPaperType = configPage.PaperSettings.HeavyRoughPaperType;
				if(HeavyRoughPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("HeavyRoughPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(HeavyRoughPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.BondPaperTypeSpecified)
			{
				BondPaperType = configPage.PaperSettings.BondPaperType;
				if(BondPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("BondPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(BondPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.RecycledPaperTypeSpecified)
			{
				RecycledPaperType = configPage.PaperSettings.RecycledPaperType;
				if(RecycledPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("RecycledPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(RecycledPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.EnvelopePaperTypeSpecified)
			{
				EnvelopePaperType = configPage.PaperSettings.EnvelopePaperType;
				if(EnvelopePaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("EnvelopePaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(EnvelopePaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.HeavyEnvelopePaperTypeSpecified)
			{
				HeavyEnvelopePaperType = configPage.PaperSettings.HeavyEnvelopePaperType;
				if(HeavyEnvelopePaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("HeavyEnvelopePaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(HeavyEnvelopePaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.ToughPaperTypeSpecified)
			{
				ToughPaperType = configPage.PaperSettings.ToughPaperType;
				if(ToughPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("ToughPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(ToughPaperType, staticTree.PaperTypeModeSupport, true);
                    item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

			if(configPage.PaperSettings.VellumPaperTypeSpecified)
			{
				VellumPaperType = configPage.PaperSettings.VellumPaperType;
				if(VellumPaperType != -1)
				{
					item = new ListViewItem(_theDevice.GetString("VellumPaperType") + _colon);
					string mappedVal = entryMapper.GetSupportType(VellumPaperType, staticTree.PaperTypeModeSupport, true);
					item.SubItems.Add(mappedVal);
					paperSettingsListView.Items.Add(item);
				}
			}

		
            // Sized like the other lists from the first row's height; reading Items[0] expects at
            // least one paper row to have been added.
            paperSettingsListViewPanel.Height = (paperSettingsListView.Items[0].Bounds.Height) * (paperSettingsListView.Items.Count + 1);
		
		}

		/// <summary>
		/// Fills the print settings list: general settings each gated only by their Specified flag,
		/// then PCL 5e, PCL 5c and PostScript defaults, each block shown only when the static tree
		/// declares that personality. General values are not checked against -1 here.
		/// </summary>
		private void InitializePrintSettings(EWS.Xml.Static.StaticTree staticTree, EWS.Xml.ConfigurationPage configPage)
		{
			ListViewItem item = null;
			EnumEntryMapper entryMapper = null;
			BooleanMapper boolMapper = null;

            //Other data that is not available is set to "-1" from its corresponding value returned, but this attribute is indicative that the feature is not installed.
            sbyte auto_Continue = -1;
            int copies = -1;
            sbyte courier = -1;
  			sbyte orientation = -1;
			sbyte retVal = -1;
			sbyte wideA4 = -1;
			sbyte ecoMode = -1;
            sbyte printDensity = -1;
			sbyte fastFirstPageOut = -1;
			short sleepTimeout = -1;
			short connTimeout = -1;
			sbyte jamRecovery = -1;

			// PCL 5e settings.
			//
            //Other data that is not available is set to "-1" from its corresponding value returned, but this attribute is indicative that the feature is not installed.
			sbyte fontSourcePCL5e = -1;
            int fontNumberPCL5e = -1;
            decimal fontPitchPCL5e = -1;
            decimal fontPoint_PCL5e = -1;
            sbyte symbolSetPCL5e = -1;
            short formPCL5e = -1;
            sbyte termPCL5e = -1;

			// PCL 5c settings.
			//
			sbyte fontSourcePCL5c = -1;
            int fontNumberPCL5c = -1;
            decimal fontPitchPCL5c = -1;
            decimal fontPoint_PCL5c = -1;
            sbyte symbolSetPCL5c = -1;
            short formPCL5c = -1;
            sbyte termPCL5c = -1;

			// PS settings.
			//
			sbyte PS_printErrors = -1;

			// PCL3 GUI settings.
			//
			sbyte fontSourcePCL3GUI = -1;
            int fontNumberPCL3GUI = -1;
            decimal fontPitchPCL3GUI = -1;
            decimal fontPoint_PCL3GUI = -1;
            sbyte symbolSetPCL3GUI = -1;
            short formPCL3GUI = -1;
            sbyte termPCL3GUI = -1;

            // Both mappers are created once and shared by every row in this section.
            entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
            boolMapper = new BooleanMapper(this._theDevice.ResourceMapper);

            // Set the header string.
			this.printSettingsLabel.Text = this._theDevice.GetString("res_Print_Settings");

            // Clear the Print Settings list view.
			this.printSettingsListView.Clear();
			// Set the headers (Item, Value) and his widths
			this.printSettingsListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
			// Columns are restored after Clear before the first print setting row.
			this.printSettingsListView.Columns.Add("Value", 285, HorizontalAlignment.Left);

        
			//Auto continue
			if(configPage.PrintSettings.AutoContinueSpecified)
			{
				// Auto continue maps its sbyte flag with OffOn; the row appears whenever the page
				// specifies it, whatever the value.
				auto_Continue = configPage.PrintSettings.AutoContinue;
				item = new ListViewItem(getColumnString("res_configuration_auto_continue"));
				string mappedVal = boolMapper.MapBooleanValue(auto_Continue, "OffOn");
				item.SubItems.Add(mappedVal);
				printSettingsListView.Items.Add(item);
			}

            //Copies
			if(configPage.PrintSettings.CopiesSpecified)
			{
				// Numeric settings such as copies are shown as the raw number.
				copies = configPage.PrintSettings.Copies;
						item = new ListViewItem(getColumnString("res_configuration_copies"));
						item.SubItems.Add(copies.ToString());
						printSettingsListView.Items.Add(item);
			}
            
			//Courier
			if(configPage.PrintSettings.CourierSpecified)
			{
                courier = configPage.PrintSettings.Courier;
				item = new ListViewItem(getColumnString("res_Courier"));
				// Courier and orientation are codes looked up in support tables from the static
				// tree.
				string mappedVal = entryMapper.GetSupportType(courier, staticTree.CourierSupport, true);
                item.SubItems.Add(mappedVal);
				printSettingsListView.Items.Add(item);
			}
            
			//Orientation
			if(configPage.PrintSettings.OrientationSpecified)
			{
				orientation = configPage.PrintSettings.Orientation;
						item = new ListViewItem(getColumnString("res_configuration_orientation"));
						string mappedVal = entryMapper.GetSupportType(orientation, staticTree.OrientationSupport, true);
                        item.SubItems.Add(mappedVal);
                        printSettingsListView.Items.Add(item);
			}
            
			//Retain print on error
			if(configPage.PrintSettings.RetSpecified)
			{
				retVal = configPage.PrintSettings.Ret;
						item = new ListViewItem(getColumnString("res_configuration_mono_RET_508"));
						string mappedVal = boolMapper.MapBooleanValue(retVal, "OffOn");
						item.SubItems.Add(mappedVal);
						printSettingsListView.Items.Add(item);
			}
            
			//Wide A4
			if(configPage.PrintSettings.WideA4Specified)
			{
				wideA4 = configPage.PrintSettings.WideA4;
						item = new ListViewItem(getColumnString("res_configuration_Wide_A4"));
						// Wide A4 uses the NoYes table, while the other print flags here use
						// OffOn.
						string mappedVal = boolMapper.MapBooleanValue(wideA4, "NoYes");
						item.SubItems.Add(mappedVal); 
						printSettingsListView.Items.Add(item);
			}
            
            
			//Economode
			if(configPage.PrintSettings.EconomodeSpecified)
			{
				ecoMode = configPage.PrintSettings.Economode;
						item = new ListViewItem(getColumnString("res_configuration_economode"));
						string mappedVal = boolMapper.MapBooleanValue(ecoMode, "OffOn");
						item.SubItems.Add(mappedVal);
						printSettingsListView.Items.Add(item);
			}

			//Print Density
			if (configPage.PrintSettings.BlackPrintDensitySpecified)
			{
				// Print density is shown as its raw number rather than a mapped name.
				printDensity = configPage.PrintSettings.BlackPrintDensity;
						item = new ListViewItem(getColumnString("res_configuration_print_density"));
                        item.SubItems.Add(printDensity.ToString());
								printSettingsListView.Items.Add(item);
			}

            //Fast First Page Out
			if(configPage.PrintSettings.FastFirstPageOutSpecified)
			{
				fastFirstPageOut = configPage.PrintSettings.FastFirstPageOut;
						item = new ListViewItem(getColumnString("res_configuration_fast_first_page_out"));
						string mappedVal = boolMapper.MapBooleanValue(fastFirstPageOut, "OffOn");
						item.SubItems.Add(mappedVal);
						printSettingsListView.Items.Add(item);
			}
            
			//Sleep Timeout
			if(configPage.PrintSettings.SleepTimeoutSpecified)
			{
				// Timeouts get a localized unit after a space: minutes for sleep, seconds for
				// connection.
				sleepTimeout = configPage.PrintSettings.SleepTimeout;
						item = new ListViewItem(getColumnString("res_sleep_timeout"));
				item.SubItems.Add(sleepTimeout.ToString() + " "+ this._theDevice.GetString("res_minutes"));
						printSettingsListView.Items.Add(item);
			}
            
			//Connection Timeout
			if(configPage.PrintSettings.ConnectionTimeoutSpecified)
			{
				connTimeout = configPage.PrintSettings.ConnectionTimeout;
				item = new ListViewItem(getColumnString("res_configuration_connection_timeout"));
				item.SubItems.Add(connTimeout.ToString() + " " + this._theDevice.GetString("res_seconds"));
				printSettingsListView.Items.Add(item);
			}
			//Jam Recovery
			if(configPage.PrintSettings.JamRecoverySpecified)
			{
				jamRecovery = configPage.PrintSettings.JamRecovery;
				item = new ListViewItem(getColumnString("res_configuration_jam_recovery"));
				// Jam recovery is a code mapped through its support table.
				string mappedVal = entryMapper.GetSupportType(jamRecovery, staticTree.JamRecoverySupport, true);
				item.SubItems.Add(mappedVal);
				printSettingsListView.Items.Add(item);
			}
			//PCL5e Printer Defaults
			//Determine if PCL 5e personality is available before display
			if(staticTree.InstalledPersonalitiesSupport.PCLSpecified)
			{
				// Font source text stays null unless the source is 0, which maps to the internal
				// font string; for any other source the value given to the row is null.
				string fontSourceMapped = null;

				// PCL 5e Printer Defaults: Font Source
				// 0 = internal font
				// 1 = soft font
				fontSourcePCL5e = configPage.PrintSettings.PCL5e.FontSource;
				if(fontSourcePCL5e == 0)
						fontSourceMapped = this._theDevice.GetString("res_font_source_internal");

				item = new ListViewItem(getColumnString("res_Font_Source"));
				item.SubItems.Add(fontSourceMapped);
				printSettingsListView.Items.Add(item);
							
				// PCL 5e Printer Default: Font Number
				// available font number values:  0-32767 and default
				fontNumberPCL5e = configPage.PrintSettings.PCL5e.FontNumber;
							
				item = new ListViewItem(getColumnString("res_configuration_font_number"));

				// The font number is shown as the raw integer.
				item.SubItems.Add(fontNumberPCL5e.ToString());
				printSettingsListView.Items.Add(item);

				// Decimal settings are formatted with the resource mapper's culture so separators
				// follow the display language; a neutral culture falls back to plain ToString,
				// which uses the thread's current culture. 12.25 shows as 12,25 under a culture
				// that uses a decimal comma.
				System.Globalization.CultureInfo ci = this._theDevice.ResourceMapper.CurrentCulture();

				// PCL 5e Printer Default: Pitch
				// units in cpi
				fontPitchPCL5e = configPage.PrintSettings.PCL5e.FontPitch;
							
				item = new ListViewItem(getColumnString("res_Pitch"));

				if (ci.IsNeutralCulture)
				{
					item.SubItems.Add(fontPitchPCL5e.ToString());
				}
				else
				{
					item.SubItems.Add(fontPitchPCL5e.ToString("G", ci));
				}
				printSettingsListView.Items.Add(item);
							
                // PCL 5e Printer Default: Font Point Size
				// 4.00 - 999.75 points using increments of 0.25
				fontPoint_PCL5e = configPage.PrintSettings.PCL5e.FontPointSize;

				item = new ListViewItem(getColumnString("res_Point_Size"));

				if (ci.IsNeutralCulture)
				{
					item.SubItems.Add(fontPoint_PCL5e.ToString());
				}
				else
				{
					item.SubItems.Add(fontPoint_PCL5e.ToString("G", ci));
				}
				printSettingsListView.Items.Add(item);
							
				// PCL 5e Printer Default: Symbol Set
				symbolSetPCL5e = configPage.PrintSettings.PCL5e.SymbolSet;

				item = new ListViewItem(getColumnString("res_configuration_symbol_set"));
				// Symbol set maps through SymbolSetSupport with false as the last argument, like
				// the resolution lookups, where most lookups here pass true.
				string mappedVal = entryMapper.GetSupportType(symbolSetPCL5e, staticTree.SymbolSetSupport, false);
				item.SubItems.Add(mappedVal);
				printSettingsListView.Items.Add(item);


				// PCL 5e Printer Default: Number of Form Lines
				// available font values: 5-128 or default
				formPCL5e = configPage.PrintSettings.PCL5e.FormLines;

				item = new ListViewItem(getColumnString("res_Form"));
				// Form lines are shown as the number, a space and the localized word for lines.
				item.SubItems.Add(formPCL5e.ToString() + " " + this._theDevice.GetString("res_lines"));
				printSettingsListView.Items.Add(item);
							
				// PCL 5e Printer Default: Append CR to LF
				termPCL5e = configPage.PrintSettings.PCL5e.LineTermination;

				item = new ListViewItem(getColumnString("res_configuration_append_CR_to_LF"));
				// Line termination is a flag shown with the NoYes table.
				string mappedVal1 = boolMapper.MapBooleanValue(termPCL5e, "NoYes");
				item.SubItems.Add(mappedVal1);
				printSettingsListView.Items.Add(item);

			}


            //PCL 5c Printer Defaults
			//Determine if PCL 5c personality is available before display
			string fontSourceMapped1 = null;
			// The PCL 5c block repeats the PCL 5e rows with PCL5c values; its font source text is
			// declared outside the block but assigned only inside it.
			if(staticTree.InstalledPersonalitiesSupport.PCL5cSpecified)
			{
				// PCL 5c Printer Default: Font Source
				// 0 = internal font
				// 1 = soft font
				fontSourcePCL5c = configPage.PrintSettings.PCL5c.FontSource;
				if(fontSourcePCL5c == 0)	
					fontSourceMapped1 = this._theDevice.GetString("res_font_source_internal");

				item = new ListViewItem(getColumnString("res_Font_Source"));
				item.SubItems.Add(fontSourceMapped1);
				printSettingsListView.Items.Add(item);
							
				// PCL 5c Printer Default: Font Number
				// available font number values:  0-32767 and default
				fontNumberPCL5c = configPage.PrintSettings.PCL5c.FontNumber;

				item = new ListViewItem(getColumnString("res_configuration_font_number"));				
				item.SubItems.Add(fontNumberPCL5c.ToString());
				printSettingsListView.Items.Add(item);

				// The same culture rule as in the PCL 5e block applies to the PCL 5c pitch and
				// point size.
				System.Globalization.CultureInfo ci = this._theDevice.ResourceMapper.CurrentCulture();
				// 5C Printer Default: Pitch
				// units in cpi
				fontPitchPCL5c = configPage.PrintSettings.PCL5c.FontPitch;
							
				item = new ListViewItem(getColumnString("res_Pitch"));
				
				if (ci.IsNeutralCulture)
				{
					item.SubItems.Add(fontPitchPCL5c.ToString());
				}
				else
				{
					item.SubItems.Add(fontPitchPCL5c.ToString("G", ci));
				}
				printSettingsListView.Items.Add(item);
							
				// PCL 5c Printer Default: Font Point Size
				// 4.00 - 999.75 points using increments of 0.25
				fontPoint_PCL5c = configPage.PrintSettings.PCL5c.FontPointSize;
				item = new ListViewItem(getColumnString("res_Point_Size"));

				if (ci.IsNeutralCulture)
				{
					item.SubItems.Add(fontPoint_PCL5c.ToString());
				}
				else
				{
					item.SubItems.Add(fontPoint_PCL5c.ToString("G", ci));
				}
				printSettingsListView.Items.Add(item);
			
				// PCL 5c Printer Default: Symbol Set
				symbolSetPCL5c = configPage.PrintSettings.PCL5c.SymbolSet;

				item = new ListViewItem(getColumnString("res_configuration_symbol_set"));
				string mappedVal2 = entryMapper.GetSupportType(symbolSetPCL5c, staticTree.SymbolSetSupport, false);
				item.SubItems.Add(mappedVal2);
				printSettingsListView.Items.Add(item);
							
				
				// PCL 5c Printer Default: Number of Form Lines
				// available font values: 5-128 or default
				formPCL5c = configPage.PrintSettings.PCL5c.FormLines;
							
				item = new ListViewItem(getColumnString("res_Form"));
				item.SubItems.Add(formPCL5c.ToString() + " " + this._theDevice.GetString("res_lines"));
				printSettingsListView.Items.Add(item);
							
				// PCL 5c Printer Default: Append CR to LF
				termPCL5c = configPage.PrintSettings.PCL5c.LineTermination;

				item = new ListViewItem(getColumnString("res_configuration_append_CR_to_LF"));
				string mappedVal3 = boolMapper.MapBooleanValue(termPCL5c, "NoYes");
				item.SubItems.Add(mappedVal3);
				printSettingsListView.Items.Add(item);
			}

			// PostScript adds one row, the print-errors flag mapped with OffOn, when the tree
			// declares PostScript.
			if(staticTree.InstalledPersonalitiesSupport.PSSpecified)
			{
				// PostScript Printer Default: Print PostScript Errors
				PS_printErrors = configPage.PrintSettings.PostScript.PS_PrintError;

				item = new ListViewItem(getColumnString("res_Print_PS_E"));
				string mappedVal4 = boolMapper.MapBooleanValue(PS_printErrors, "OffOn");
				item.SubItems.Add(mappedVal4);
				printSettingsListView.Items.Add(item);
			}

			// Sized from the first row like the other lists; this relies on at least one print
			// setting row existing.
			printSettingsListViewPanel.Height = (printSettingsListView.Items[0].Bounds.Height) * (printSettingsListView.Items.Count + 1);

		}

        /// <summary>
        /// Shows photo card defaults only when the static tree reports photo card functionality;
        /// otherwise both memory card panels are removed. No panel height is set here, so the panel
        /// keeps the height it already has.
        /// </summary>
        private void InitializeMemoryCardSettings(EWS.Xml.Static.StaticTree staticTree, EWS.Xml.ConfigurationPage configPage)
        {
			EnumEntryMapper entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
            bool photoFunctionality = staticTree.PhotoCardFunctionality;

            if (photoFunctionality)
            {
				// Set the header string.
				this.memoryCardSettingsLabel.Text = this._theDevice.GetString("res_mem_card_pr_settings");

				// Clear the Memory Card Settings list view.
				this.memoryCardSettingsListView.Clear();
				// Set the headers (Item, Value) and his widths
				this.memoryCardSettingsListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
				// Clear and the column setup run only on the photo-capable path; otherwise the
				// list is left as it was and its panels are removed.
				this.memoryCardSettingsListView.Columns.Add("Value", 285, HorizontalAlignment.Left);

				if(configPage.PhotoCardSettings.PhotoImageSizeSpecified)
				{
					// Each photo row is added only when its Specified flag is set; image size and
					// output color map through their support tables and copies show as a number.
					sbyte imageSize = configPage.PhotoCardSettings.PhotoImageSize;

					ListViewItem item = new ListViewItem(getColumnString("res_photo_def_image_size"));
					string mappedVal = entryMapper.GetSupportType(imageSize, staticTree.PhotoImageSizeSupport, true);
					item.SubItems.Add(mappedVal);
					this.memoryCardSettingsListView.Items.Add(item);
				}

				if(configPage.PhotoCardSettings.PhotoNumCopiesSpecified)
				{
					int numCopies = configPage.PhotoCardSettings.PhotoNumCopies;

					ListViewItem item = new ListViewItem(getColumnString("res_photo_num_copies"));
					item.SubItems.Add(numCopies.ToString());
					this.memoryCardSettingsListView.Items.Add(item);
				}

				if(configPage.PhotoCardSettings.PhotoOutputColorSpecified)
				{
					sbyte colorOutput = configPage.PhotoCardSettings.PhotoOutputColor;

					ListViewItem item = new ListViewItem(getColumnString("res_photo_output_color"));
					string mappedVal = entryMapper.GetSupportType(colorOutput, staticTree.PhotoOutputColorSupport, true);
					item.SubItems.Add(mappedVal);
					this.memoryCardSettingsListView.Items.Add(item);
				}
            }
            else
            {   // No photo functionality
                this.mainPanel.Controls.Remove(this.memoryCardSettingsHeaderPanel);
                this.mainPanel.Controls.Remove(this.memoryCardSettingsPanel);
            }
        }

        /// <summary>
        /// Fills copy defaults when the static tree reports copy functionality and the page carries
        /// CopyOptions; otherwise the copy header and list panels are removed. The list is cleared
        /// before the capability check, so without copy support it ends with no columns, which
        /// adjustColumnWidths allows for.
        /// </summary>
        private void InitializeCopySettings(EWS.Xml.Static.StaticTree staticTree, EWS.Xml.ConfigurationPage configPage)
        {
            ListViewItem item = null;
            EnumEntryMapper entryMapper = null;
			bool copyFunctionality = false;
			BooleanMapper boolMapper = null;

			// 
			// "Numeric" values are:
			// 
			sbyte copyQuality = -1;
			sbyte copyContrast = -1;
			sbyte collate = -1;
			int numCopies = -1;
			sbyte copyReduceEnlarge = -1;

			// Set the header string.
			this.copySettingsLabel.Text = this._theDevice.GetString("res_cat_copy_settings");

			// Clear the Copy Settings list view.
			this.copySettingsListView.Clear();

            copyFunctionality = staticTree.CopyFunctionality;
            if (copyFunctionality)
            {
				// Set the headers (Item, Value) and his widths
				this.copySettingsListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
				// Columns are added only on the copy-capable path, so a device without copy
				// support leaves this list column-less.
				this.copySettingsListView.Columns.Add("Value", 285, HorizontalAlignment.Left);

                entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
                boolMapper = new BooleanMapper(this._theDevice.ResourceMapper);

                if (configPage.CopyOptions != null)
                {
					//
					// Copy Quality
					//
					copyQuality = configPage.CopyOptions.CopyQuality;
					// Each copy option is read unconditionally and skipped only when it equals -1.
					if(copyQuality != -1)
					{
						item = new ListViewItem(getColumnString("res_default_copy_quality"));
						string mappedVal = entryMapper.GetSupportType(copyQuality, staticTree.CopyQualitySupport, true);
						item.SubItems.Add(mappedVal);
						this.copySettingsListView.Items.Add(item);
					}

					//
					// Copy Contrast
					//
					copyContrast = configPage.CopyOptions.CopyContrast;
					if(copyContrast != -1)
					{
						// Contrast is drawn as a text dial by PrintContrastDialString instead of a
						// mapped name.
						item = new ListViewItem(getColumnString("res_default_copy_light_dark"));
						item.SubItems.Add(PrintContrastDialString(copyContrast));
						this.copySettingsListView.Items.Add(item);
					}

					//
					// Copy Collation
					//
					collate = configPage.CopyOptions.Collation;
					if(collate != -1)
					{
						item = new ListViewItem(getColumnString("res_default_copy_collation"));
						// Collation is an on/off flag mapped with OffOn.
						string mappedVal = boolMapper.MapBooleanValue(collate, "OffOn");
						item.SubItems.Add(mappedVal);
						this.copySettingsListView.Items.Add(item);
					}

					//
					// Copy Number of Copies
					//
					numCopies = configPage.CopyOptions.NumberCopies;
					if(numCopies != -1)
					{
						item = new ListViewItem(getColumnString("res_Default_Copy_Num"));
						item.SubItems.Add(numCopies.ToString());
						this.copySettingsListView.Items.Add(item);
					}

					//Default Reduce/Enlarge      
                    copyReduceEnlarge = configPage.CopyOptions.DefaultCopyReduceEnlarge;
                    // The custom percentage is read alongside the selection but used only when the
                    // selection is the custom entry.
                    int customValue = configPage.CopyOptions.Custom;
                    if(copyReduceEnlarge != -1)
                    { // valid reduce enlarge selection
                        item = new ListViewItem(getColumnString("res_default_copy_reduce_enlarge"));
                        string mappedString = entryMapper.GetSupportType(copyReduceEnlarge, staticTree.DeviceReduceEnlargeSupport, true);

                        //The resource message varies depending on the value returned.                                                       
                        if(copyReduceEnlarge.ToString().Equals("10"))
                        { //custom
                            // Selection value 10 is treated as custom: the row shows the Custom
                            // number as a percentage formatted for the mapper's language, so
                            // Custom 85 gives 85% in most languages. Any other selection shows the
                            // mapped name, which is looked up even when the custom branch is
                            // taken.
                            string customIndex = FormatPercentString(_theDevice.ResourceMapper.Language(), customValue.ToString());
                            item.SubItems.Add(customIndex);
                        }
                        else
                        { //predefined
                            item.SubItems.Add(mappedString);
                        }
                        this.copySettingsListView.Items.Add(item);
                    }//end if(copyReduceEnlarge != -1)

                    // This panel takes the list view's own height rather than a per-row
                    // calculation, so it does not read Items[0] and works with no copy rows.
                    copySettingsListViewPanel.Height = copySettingsListView.Height;
                }
                else
                {// null configuration page - get rid of copy settings
                    // Null CopyOptions hides the section even on a copy-capable device.
                    mainPanel.Controls.Remove(copySettingsHeaderPanel);
                    mainPanel.Controls.Remove(copySettingsListViewPanel);
				}
			}
            else
            { // no copy functionality - get rid of copy settings
                mainPanel.Controls.Remove(copySettingsHeaderPanel);
                mainPanel.Controls.Remove(copySettingsListViewPanel);
            }
        }

        /// <summary>
        /// Fills fax defaults when the static tree reports fax functionality and the page carries
        /// FaxOptions, otherwise removes both fax panels. Every value is skipped when it is -1,
        /// except the dial prefix row, which is added unconditionally.
        /// </summary>
        private void InitializeFaxSettings(EWS.Xml.Static.StaticTree staticTree, EWS.Xml.ConfigurationPage configPage)
        {
            ListViewItem item = null;
            EnumEntryMapper entryMapper = null;
			bool faxFunctionality = false;
			BooleanMapper boolMapper = null;

            // "Numeric" values are:
			sbyte faxResolution = -1;
			sbyte faxContrast = -1;
			sbyte faxGlassPageSize = -1;
			sbyte dialMode = -1;
			sbyte redialOnBusy = -1;
			sbyte redialOnNoAnswer = -1;
			sbyte redialOnCommError = -1;
			sbyte dialPrefixOnOff = -1;
			sbyte detectDialTone = -1;
			sbyte answerMode = -1;
			sbyte ringsToAnswer = -1;
			sbyte answerRingPattern = -1;
			sbyte extensionPhone = -1;
			sbyte silenceDetection = -1;
			sbyte stampReceivedFaxes = -1;
			sbyte faxForwardingConfig = -1;
			sbyte blockFaxes = -1;
			sbyte eCorrectionMode = -1;
			sbyte v34Mode = -1;
			short lineMonitorVol = -1;
			sbyte alarmVol = -1;
			sbyte ringVol = -1;
			sbyte keyVolume = -1;
			sbyte faxCallReport = -1;
			sbyte includeFirstPage = -1;
			sbyte autoLogPrinting = -1;
			sbyte t30TraceOptions = -1;


            // Set the header string.
			this.faxSettingsLabel.Text = this._theDevice.GetString("res_cat_fax_settings");

            // Clear the Fax Settings list view.
			this.faxSettingsListView.Clear();

			faxFunctionality = staticTree.FaxFunctionality;
            if (faxFunctionality)
			{
				// Set the headers (Item, Value) and his widths
				this.faxSettingsListView.Columns.Add("Item", 275, HorizontalAlignment.Left);
				// Columns exist only on the fax-capable path, mirroring the copy section.
				this.faxSettingsListView.Columns.Add("Value", 285, HorizontalAlignment.Left);

				entryMapper = new EnumEntryMapper(this._theDevice.ResourceMapper);
				boolMapper = new BooleanMapper(this._theDevice.ResourceMapper);				

				// Every fax row reads FaxOptions directly, so this check guards the whole block,
				// including the panel height at its end.
				if(configPage.FaxOptions != null)
				{
					//
					// default Fax Resolution
					//
					faxResolution = configPage.FaxOptions.FaxResolution;
					if(faxResolution != -1)
					{
						item = new ListViewItem(getColumnString("res_default_resolution"));
						// Resolution is a code mapped through its support table.
						string mappedVal = entryMapper.GetSupportType(faxResolution, staticTree.FaxResolutionSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// default Fax Contrast
					//
					faxContrast = configPage.FaxOptions.FaxContrast;
					if(faxContrast != -1)
					{
						// Fax contrast uses the same text dial as copy contrast.
						item = new ListViewItem(getColumnString("res_default_light_dark"));
						item.SubItems.Add(this.PrintContrastDialString(faxContrast));
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Fax Glass Page Size
					//
					faxGlassPageSize = configPage.FaxOptions.FaxGlassPageSize;
					if(faxGlassPageSize != -1)
					{
						item = new ListViewItem(getColumnString("res_default_glass_size"));
						string mappedVal = entryMapper.GetSupportType(faxGlassPageSize, staticTree.FaxGlassPageSizeSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Dial Mode
					//
					dialMode = configPage.FaxOptions.DialMode;
					if(dialMode != -1)
					{
						item = new ListViewItem(getColumnString("res_dialing_mode"));
						// Dial mode maps through its own support table.
						string mappedVal = entryMapper.GetSupportType(dialMode, staticTree.DialModeSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Redial on Busy (Boolean)
					//
					redialOnBusy = configPage.FaxOptions.Redial.OnBusy;
					// The three redial flags come from the nested Redial object and each maps with
					// OffOn.
					if(redialOnBusy != -1)
					{
						item = new ListViewItem(getColumnString("res_Redial_On_Busy"));
						string mappedVal = boolMapper.MapBooleanValue(redialOnBusy, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Redial on No Answer (Boolean)
					//
					redialOnNoAnswer = configPage.FaxOptions.Redial.OnNoAnswer;
					if(redialOnNoAnswer != -1)
					{
						item = new ListViewItem(getColumnString("res_Redial_On_No_Answer"));
						string mappedVal = boolMapper.MapBooleanValue(redialOnNoAnswer, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Redial on Comm Error (Boolean)
					//
					redialOnCommError = configPage.FaxOptions.Redial.OnCommError;
					if(redialOnCommError != -1)
					{
						item = new ListViewItem(getColumnString("res_RedialOnCommErr"));
						string mappedVal = boolMapper.MapBooleanValue(redialOnCommError, "OffOn");
						item.SubItems.Add(mappedVal);     
						this.faxSettingsListView.Items.Add(item);
					}

    				//
					// Dial Prefix and Dial Prefix On or Off determination (Boolean)
					// If the prefix value isn't specified, then we show "Off" for Dial Prefix
					//
					string DialPrefixOn_Off;
					// A non-null, non-empty prefix is shown as the text itself; otherwise the
					// value is the mapped text for flag 0 from the OffOn table, so the row appears
					// either way.
					string DialPrefixValue = configPage.FaxOptions.DialPrefixValue;
					if((DialPrefixValue != null) && (!DialPrefixValue.Equals("")))
					{
						DialPrefixOn_Off = DialPrefixValue;					
					}
					else
					{
						dialPrefixOnOff = Convert.ToSByte("0");
						DialPrefixOn_Off = boolMapper.MapBooleanValue(dialPrefixOnOff, "OffOn");
					}
					item = new ListViewItem(getColumnString("res_Dial_Prefix"));
					item.SubItems.Add(DialPrefixOn_Off);
					this.faxSettingsListView.Items.Add(item);

					//
					// Detect Dial Tone (Boolean)
					//
					detectDialTone = configPage.FaxOptions.DetectDialTone;
					// Dial tone detection is an on/off flag like the redial settings.
					if(detectDialTone != -1)
					{
						item = new ListViewItem(getColumnString("res_Detect_Dial_Tone"));
						string mappedVal = boolMapper.MapBooleanValue(detectDialTone, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Answer Mode
					//
					answerMode = configPage.FaxOptions.AnswerMode;
					if(answerMode != -1)
					{
						item = new ListViewItem(getColumnString("res_Answer_Mode"));
						// Answer mode and ring pattern are codes mapped through their support
						// tables.
						string mappedVal = entryMapper.GetSupportType(answerMode, staticTree.AnswerModeSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}
					
					//
					// Rings to Answer
					//
					ringsToAnswer = configPage.FaxOptions.RingsToAnswer;
					// Rings to answer is shown as a plain number.
					if(ringsToAnswer !=  -1)
					{
						item = new ListViewItem(getColumnString("res_Rings_To_Answer"));
						item.SubItems.Add(ringsToAnswer.ToString());
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Answer Ring Pattern
					//
					answerRingPattern = configPage.FaxOptions.AnswerRingPattern;
					if(answerRingPattern != -1)
					{
						item = new ListViewItem(getColumnString("res_Answer_Type"));
						string mappedVal = entryMapper.GetSupportType(answerRingPattern, staticTree.AnswerRingPatternSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Extension Phone (Boolean)
					//
					extensionPhone = configPage.FaxOptions.ExtensionPhone;
					if(extensionPhone != -1)
					{
						item = new ListViewItem(getColumnString("res_Extension_Phone"));
						// Extension phone, silence detection, stamping and forwarding are on/off
						// flags mapped with OffOn.
						string mappedVal = boolMapper.MapBooleanValue(extensionPhone, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Silence Detection (Boolean)
					//
					silenceDetection = configPage.FaxOptions.SilenceDetection;
					if(silenceDetection != -1)
					{
						item = new ListViewItem(getColumnString("res_Silence_Detection"));
						string mappedVal = boolMapper.MapBooleanValue(silenceDetection, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Stamp Received Faxes (Boolean)
					//
					stampReceivedFaxes = configPage.FaxOptions.StampReceivedFaxes;
					if(stampReceivedFaxes != -1)
					{
						item = new ListViewItem(getColumnString("res_Stamp_Received_Faxes"));
						string mappedVal = boolMapper.MapBooleanValue(stampReceivedFaxes, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Forward_Fax_Config (Boolean)
					//
					faxForwardingConfig = configPage.FaxOptions.FaxForwardEnabled;
					if(faxForwardingConfig != -1)
					{
						item = new ListViewItem(getColumnString("res_Forward_Fax_Config"));
						string mappedVal = boolMapper.MapBooleanValue(faxForwardingConfig, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Block Faxes
					//
					blockFaxes = configPage.FaxOptions.BlockFaxes;
					// Block faxes is shown as its raw number rather than a mapped name.
					if(blockFaxes != -1)
					{
						item = new ListViewItem(getColumnString("res_Block_Faxes"));
						item.SubItems.Add(blockFaxes.ToString());
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Error Correction Mode
					//
					eCorrectionMode = configPage.FaxOptions.ErrorCorrection;
					// Error correction and V34 are on/off flags mapped with OffOn.
					if(eCorrectionMode != -1)
					{
						item = new ListViewItem(getColumnString("res_ECM_Err"));
						string mappedVal = boolMapper.MapBooleanValue(eCorrectionMode, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// V34 Mode (Boolean)
					//
					v34Mode = configPage.FaxOptions.V34;
					if(v34Mode != -1)
					{
						item = new ListViewItem(getColumnString("res_V34_colon"));
						string mappedVal = boolMapper.MapBooleanValue(v34Mode, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Line Monitor Volume
					//
					lineMonitorVol = configPage.FaxOptions.LineMonitorVolume;
					// Line monitor volume has its own support table, while alarm, ring and key
					// press volumes share OtherVolumesSupport.
					if(lineMonitorVol != -1)
					{
						item = new ListViewItem(getColumnString("res_phone_line_volume"));
						string mappedVal = entryMapper.GetSupportType(lineMonitorVol, staticTree.LineMonitorVolumeSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Alarm Volume
					//
					alarmVol = configPage.FaxOptions.AlarmVolume;
					if(alarmVol != -1)
					{
						item = new ListViewItem(getColumnString("res_Alarm_Volume"));
						string mappedVal = entryMapper.GetSupportType(alarmVol, staticTree.OtherVolumesSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Ring Volume
					//
					ringVol = configPage.FaxOptions.RingVolume;
					if(ringVol != -1)
					{
						item = new ListViewItem(getColumnString("res_Ring_Volume"));
						string mappedVal = entryMapper.GetSupportType(ringVol, staticTree.OtherVolumesSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Key Press Volume
					//
					keyVolume = configPage.FaxOptions.KeyPressVolume;
					if(keyVolume != -1)
					{
						item = new ListViewItem(getColumnString("res_Key_dash_press"));
						string mappedVal = entryMapper.GetSupportType(keyVolume, staticTree.OtherVolumesSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Fax Call Report (When)
					//
					faxCallReport = configPage.FaxOptions.FaxCallReport;
					if(faxCallReport != -1)
					{
						item = new ListViewItem(getColumnString("res_Fax_Call_Report"));
						// The call report setting is a code mapped through its own table.
						string mappedVal = entryMapper.GetSupportType(faxCallReport, staticTree.FaxCallReportSupport, true);
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Include First Page Image
					//
					includeFirstPage = configPage.FaxOptions.IncludeFirstPage;
					if(includeFirstPage != -1)
					{
						item = new ListViewItem(getColumnString("res_Include_First_Page"));
						string mappedVal = boolMapper.MapBooleanValue(includeFirstPage, "OffOn");
						item.SubItems.Add(mappedVal);
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// Auto Log Printing
					//
					autoLogPrinting = configPage.FaxOptions.AutoLogPrinting;
					// Auto log printing is mapped inline with OffOn.
					if(autoLogPrinting != -1)
					{
						item = new ListViewItem(getColumnString("res_Auto_Log_Printing_colon"));
						item.SubItems.Add(boolMapper.MapBooleanValue(autoLogPrinting, "OffOn"));
						this.faxSettingsListView.Items.Add(item);
					}

					//
					// T30 Trace Printing Options
					//
					t30TraceOptions = configPage.FaxOptions.T30TraceOptions;
					if(t30TraceOptions != -1)
					{
						item = new ListViewItem(getColumnString("res_T30_Trace_Printing"));
						// The T30 trace option is the last fax row, mapped through its own support
						// table.
						string mappedVal = entryMapper.GetSupportType(t30TraceOptions, staticTree.T30TraceOptionsSupport, true);
						item.SubItems.Add(mappedVal);                                                                 
						this.faxSettingsListView.Items.Add(item);
					}

					// set fax setting panel height so that line spillovers are prevented
					faxSettingsListViewPanel.Height = (faxSettingsListView.Items[0].Bounds.Height) * (faxSettingsListView.Items.Count + 1);
				} // end if ( configPage... != null )
				else
				{
					// A fax-capable device without FaxOptions loses the section the same way as
					// one without fax support.
					mainPanel.Controls.Remove(faxSettingsHeaderPanel);
					mainPanel.Controls.Remove(faxSettingsListViewPanel);
				}
            }
            else
            {   // No fax functionality
                mainPanel.Controls.Remove(faxSettingsHeaderPanel);
                mainPanel.Controls.Remove(faxSettingsListViewPanel);
            }
        }

        /// <summary>
        /// Draws a contrast level as a 12-character dial: angle brackets around ten dashes, with
        /// the character at index level + 1 replaced by a star. Level 0 gives &lt;*---------&gt;
        /// and level 9 gives &lt;---------*&gt;; level 10 replaces the closing bracket, and a level
        /// below -1 or above 10 makes Remove throw ArgumentOutOfRangeException.
        /// </summary>
        private string PrintContrastDialString(sbyte contrastLevel)
        {
			string baseString = "<---------->";
			// Remove then Insert at the same index swaps exactly one character, so the dial stays
			// 12 characters long.
			baseString = baseString.Remove(contrastLevel+1, 1);
			return baseString.Insert(contrastLevel+1, "*");
        }

		/// <summary>
		/// Formats a string received from the device to display a percentage
		/// "%" sign.  Each language handles the "%" sign differently.
		/// </summary>
		/// <param name="language">the current language, from "Utility.GetMapper().Language()</param> 
		/// <param name="stringToFormat">the string to format with the "%" sign</param>
		/// <returns>the formatted string to show the user</returns> 
		public string FormatPercentString(string language,string stringToFormat)
		{
			string returnString = null;

			// Language codes are compared exactly: fr puts a space before the sign, tr puts the
			// sign first, and any other code appends it directly. For 85 this gives 85 %, %85 and
			// 85%.
			if (System.String.Compare(language, "fr", false) == 0)
			{
				returnString = stringToFormat + " %";
			}
			else if (System.String.Compare(language, "tr", false) == 0) 
			{
				returnString = "%" + stringToFormat;
			} 
			else 
			{
				returnString = stringToFormat + "%";
			}

			return returnString;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container, which printForm was created with, is disposed only on an
			// explicit dispose, not during finalization.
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceConfigControl));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.faxSettingsListViewPanel = new System.Windows.Forms.Panel();
			this.faxSettingsListView = new Toolkit.FrameworkTools.RTLListView();
			this.faxSettingsHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.faxSettingsLabel = new System.Windows.Forms.Label();
			this.memoryCardSettingsPanel = new System.Windows.Forms.Panel();
			this.memoryCardSettingsListView = new Toolkit.FrameworkTools.RTLListView();
			this.memoryCardSettingsHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.memoryCardSettingsLabel = new System.Windows.Forms.Label();
			this.copySettingsListViewPanel = new System.Windows.Forms.Panel();
			this.copySettingsListView = new Toolkit.FrameworkTools.RTLListView();
			this.copySettingsHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.copySettingsLabel = new System.Windows.Forms.Label();
			this.printSettingsListViewPanel = new System.Windows.Forms.Panel();
			this.printSettingsListView = new Toolkit.FrameworkTools.RTLListView();
			this.printSettingsHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.printSettingsLabel = new System.Windows.Forms.Label();
			this.paperSettingsListViewPanel = new System.Windows.Forms.Panel();
			this.paperSettingsListView = new Toolkit.FrameworkTools.RTLListView();
			this.paperSettingsHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.paperSettingsHeaderLabel = new System.Windows.Forms.Label();
			this.pageCountsListViewPanel = new System.Windows.Forms.Panel();
			this.pageCountsListView = new Toolkit.FrameworkTools.RTLListView();
			this.pageCountsHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.pageCountsHeaderLabel = new System.Windows.Forms.Label();
			this.installedPersonalitiesandOptionsListViewPanel = new System.Windows.Forms.Panel();
			this.installedPersonalitiesandOptionsListView = new Toolkit.FrameworkTools.RTLListView();
			this.installedPersonalitiesHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.installedPersonalitiesAndOptionsHeaderLabel = new System.Windows.Forms.Label();
			this.productInformationListViewPanel = new System.Windows.Forms.Panel();
			this.productInformationListView = new Toolkit.FrameworkTools.RTLListView();
			this.titleHeader = new System.Windows.Forms.ColumnHeader();
			this.settingHeader = new System.Windows.Forms.ColumnHeader();
			this.productInformationHeaderPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.productInfoLabel = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.deviceConfigHeaderLabelPanel = new System.Windows.Forms.Panel();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.mainPanel.SuspendLayout();
			this.faxSettingsListViewPanel.SuspendLayout();
			this.faxSettingsHeaderPanel.SuspendLayout();
			this.memoryCardSettingsPanel.SuspendLayout();
			this.memoryCardSettingsHeaderPanel.SuspendLayout();
			this.copySettingsListViewPanel.SuspendLayout();
			this.copySettingsHeaderPanel.SuspendLayout();
			this.printSettingsListViewPanel.SuspendLayout();
			this.printSettingsHeaderPanel.SuspendLayout();
			this.paperSettingsListViewPanel.SuspendLayout();
			this.paperSettingsHeaderPanel.SuspendLayout();
			this.pageCountsListViewPanel.SuspendLayout();
			this.pageCountsHeaderPanel.SuspendLayout();
			this.installedPersonalitiesandOptionsListViewPanel.SuspendLayout();
			this.installedPersonalitiesHeaderPanel.SuspendLayout();
			this.productInformationListViewPanel.SuspendLayout();
			this.productInformationHeaderPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.faxSettingsListViewPanel);
			this.mainPanel.Controls.Add(this.faxSettingsHeaderPanel);
			this.mainPanel.Controls.Add(this.memoryCardSettingsPanel);
			this.mainPanel.Controls.Add(this.memoryCardSettingsHeaderPanel);
			this.mainPanel.Controls.Add(this.copySettingsListViewPanel);
			this.mainPanel.Controls.Add(this.copySettingsHeaderPanel);
			this.mainPanel.Controls.Add(this.printSettingsListViewPanel);
			this.mainPanel.Controls.Add(this.printSettingsHeaderPanel);
			this.mainPanel.Controls.Add(this.paperSettingsListViewPanel);
			this.mainPanel.Controls.Add(this.paperSettingsHeaderPanel);
			this.mainPanel.Controls.Add(this.pageCountsListViewPanel);
			this.mainPanel.Controls.Add(this.pageCountsHeaderPanel);
			this.mainPanel.Controls.Add(this.installedPersonalitiesandOptionsListViewPanel);
			this.mainPanel.Controls.Add(this.installedPersonalitiesHeaderPanel);
			this.mainPanel.Controls.Add(this.productInformationListViewPanel);
			this.mainPanel.Controls.Add(this.productInformationHeaderPanel);
			this.mainPanel.Controls.Add(this.panel3);
			this.mainPanel.Controls.Add(this.deviceConfigHeaderLabelPanel);
			this.mainPanel.Name = "mainPanel";
			// 
			// faxSettingsListViewPanel
			// 
			this.faxSettingsListViewPanel.Controls.Add(this.faxSettingsListView);
			resources.ApplyResources(this.faxSettingsListViewPanel, "faxSettingsListViewPanel");
			this.faxSettingsListViewPanel.Name = "faxSettingsListViewPanel";
			// 
			// faxSettingsListView
			// 
			this.faxSettingsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.faxSettingsListView, "faxSettingsListView");
			this.faxSettingsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.faxSettingsListView.Name = "faxSettingsListView";
			this.faxSettingsListView.Scrollable = false;
			this.faxSettingsListView.UseCompatibleStateImageBehavior = false;
			this.faxSettingsListView.View = System.Windows.Forms.View.Details;
			// 
			// faxSettingsHeaderPanel
			// 
			this.faxSettingsHeaderPanel.Controls.Add(this.faxSettingsLabel);
			resources.ApplyResources(this.faxSettingsHeaderPanel, "faxSettingsHeaderPanel");
			this.faxSettingsHeaderPanel.Name = "faxSettingsHeaderPanel";
			// 
			// faxSettingsLabel
			// 
			this.faxSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.faxSettingsLabel, "faxSettingsLabel");
			this.faxSettingsLabel.ForeColor = System.Drawing.Color.White;
			this.faxSettingsLabel.Name = "faxSettingsLabel";
			this.faxSettingsLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.copySettingsLabel_Paint);
			// 
			// memoryCardSettingsPanel
			// 
			this.memoryCardSettingsPanel.Controls.Add(this.memoryCardSettingsListView);
			resources.ApplyResources(this.memoryCardSettingsPanel, "memoryCardSettingsPanel");
			this.memoryCardSettingsPanel.Name = "memoryCardSettingsPanel";
			// 
			// memoryCardSettingsListView
			// 
			this.memoryCardSettingsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.memoryCardSettingsListView, "memoryCardSettingsListView");
			this.memoryCardSettingsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.memoryCardSettingsListView.Name = "memoryCardSettingsListView";
			this.memoryCardSettingsListView.Scrollable = false;
			this.memoryCardSettingsListView.UseCompatibleStateImageBehavior = false;
			this.memoryCardSettingsListView.View = System.Windows.Forms.View.Details;
			// 
			// memoryCardSettingsHeaderPanel
			// 
			this.memoryCardSettingsHeaderPanel.Controls.Add(this.memoryCardSettingsLabel);
			resources.ApplyResources(this.memoryCardSettingsHeaderPanel, "memoryCardSettingsHeaderPanel");
			this.memoryCardSettingsHeaderPanel.Name = "memoryCardSettingsHeaderPanel";
			// 
			// memoryCardSettingsLabel
			// 
			this.memoryCardSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.memoryCardSettingsLabel, "memoryCardSettingsLabel");
			this.memoryCardSettingsLabel.ForeColor = System.Drawing.Color.White;
			this.memoryCardSettingsLabel.Name = "memoryCardSettingsLabel";
			// 
			// copySettingsListViewPanel
			// 
			this.copySettingsListViewPanel.Controls.Add(this.copySettingsListView);
			resources.ApplyResources(this.copySettingsListViewPanel, "copySettingsListViewPanel");
			this.copySettingsListViewPanel.Name = "copySettingsListViewPanel";
			// 
			// copySettingsListView
			// 
			this.copySettingsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.copySettingsListView, "copySettingsListView");
			this.copySettingsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.copySettingsListView.Name = "copySettingsListView";
			this.copySettingsListView.UseCompatibleStateImageBehavior = false;
			this.copySettingsListView.View = System.Windows.Forms.View.Details;
			// 
			// copySettingsHeaderPanel
			// 
			this.copySettingsHeaderPanel.Controls.Add(this.copySettingsLabel);
			resources.ApplyResources(this.copySettingsHeaderPanel, "copySettingsHeaderPanel");
			this.copySettingsHeaderPanel.Name = "copySettingsHeaderPanel";
			// 
			// copySettingsLabel
			// 
			this.copySettingsLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.copySettingsLabel, "copySettingsLabel");
			this.copySettingsLabel.ForeColor = System.Drawing.Color.White;
			this.copySettingsLabel.Name = "copySettingsLabel";
			this.copySettingsLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.faxSettingsLabel_Paint);
			// 
			// printSettingsListViewPanel
			// 
			this.printSettingsListViewPanel.BackColor = System.Drawing.Color.White;
			this.printSettingsListViewPanel.Controls.Add(this.printSettingsListView);
			resources.ApplyResources(this.printSettingsListViewPanel, "printSettingsListViewPanel");
			this.printSettingsListViewPanel.Name = "printSettingsListViewPanel";
			// 
			// printSettingsListView
			// 
			this.printSettingsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.printSettingsListView, "printSettingsListView");
			this.printSettingsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.printSettingsListView.Name = "printSettingsListView";
			this.printSettingsListView.UseCompatibleStateImageBehavior = false;
			this.printSettingsListView.View = System.Windows.Forms.View.Details;
			// 
			// printSettingsHeaderPanel
			// 
			this.printSettingsHeaderPanel.Controls.Add(this.printSettingsLabel);
			resources.ApplyResources(this.printSettingsHeaderPanel, "printSettingsHeaderPanel");
			this.printSettingsHeaderPanel.Name = "printSettingsHeaderPanel";
			// 
			// printSettingsLabel
			// 
			this.printSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.printSettingsLabel, "printSettingsLabel");
			this.printSettingsLabel.ForeColor = System.Drawing.Color.White;
			this.printSettingsLabel.Name = "printSettingsLabel";
			this.printSettingsLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.paperSettingsHeaderLabel_Paint);
			// 
			// paperSettingsListViewPanel
			// 
			this.paperSettingsListViewPanel.Controls.Add(this.paperSettingsListView);
			resources.ApplyResources(this.paperSettingsListViewPanel, "paperSettingsListViewPanel");
			this.paperSettingsListViewPanel.Name = "paperSettingsListViewPanel";
			// 
			// paperSettingsListView
			// 
			this.paperSettingsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.paperSettingsListView, "paperSettingsListView");
			this.paperSettingsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.paperSettingsListView.Name = "paperSettingsListView";
			this.paperSettingsListView.UseCompatibleStateImageBehavior = false;
			this.paperSettingsListView.View = System.Windows.Forms.View.Details;
			// 
			// paperSettingsHeaderPanel
			// 
			this.paperSettingsHeaderPanel.Controls.Add(this.paperSettingsHeaderLabel);
			resources.ApplyResources(this.paperSettingsHeaderPanel, "paperSettingsHeaderPanel");
			this.paperSettingsHeaderPanel.Name = "paperSettingsHeaderPanel";
			// 
			// paperSettingsHeaderLabel
			// 
			this.paperSettingsHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.paperSettingsHeaderLabel, "paperSettingsHeaderLabel");
			this.paperSettingsHeaderLabel.ForeColor = System.Drawing.Color.White;
			this.paperSettingsHeaderLabel.Name = "paperSettingsHeaderLabel";
			this.paperSettingsHeaderLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.printSettingsLabel_Paint);
			// 
			// pageCountsListViewPanel
			// 
			this.pageCountsListViewPanel.Controls.Add(this.pageCountsListView);
			resources.ApplyResources(this.pageCountsListViewPanel, "pageCountsListViewPanel");
			this.pageCountsListViewPanel.Name = "pageCountsListViewPanel";
			// 
			// pageCountsListView
			// 
			this.pageCountsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.pageCountsListView, "pageCountsListView");
			this.pageCountsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.pageCountsListView.Name = "pageCountsListView";
			this.pageCountsListView.UseCompatibleStateImageBehavior = false;
			this.pageCountsListView.View = System.Windows.Forms.View.Details;
			// 
			// pageCountsHeaderPanel
			// 
			this.pageCountsHeaderPanel.Controls.Add(this.pageCountsHeaderLabel);
			resources.ApplyResources(this.pageCountsHeaderPanel, "pageCountsHeaderPanel");
			this.pageCountsHeaderPanel.Name = "pageCountsHeaderPanel";
			// 
			// pageCountsHeaderLabel
			// 
			this.pageCountsHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.pageCountsHeaderLabel, "pageCountsHeaderLabel");
			this.pageCountsHeaderLabel.ForeColor = System.Drawing.Color.White;
			this.pageCountsHeaderLabel.Name = "pageCountsHeaderLabel";
			this.pageCountsHeaderLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.pageCountsHeaderLabel_Paint);
			// 
			// installedPersonalitiesandOptionsListViewPanel
			// 
			this.installedPersonalitiesandOptionsListViewPanel.Controls.Add(this.installedPersonalitiesandOptionsListView);
			resources.ApplyResources(this.installedPersonalitiesandOptionsListViewPanel, "installedPersonalitiesandOptionsListViewPanel");
			this.installedPersonalitiesandOptionsListViewPanel.Name = "installedPersonalitiesandOptionsListViewPanel";
			// 
			// installedPersonalitiesandOptionsListView
			// 
			this.installedPersonalitiesandOptionsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.installedPersonalitiesandOptionsListView, "installedPersonalitiesandOptionsListView");
			this.installedPersonalitiesandOptionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.installedPersonalitiesandOptionsListView.Name = "installedPersonalitiesandOptionsListView";
			this.installedPersonalitiesandOptionsListView.UseCompatibleStateImageBehavior = false;
			this.installedPersonalitiesandOptionsListView.View = System.Windows.Forms.View.Details;
			// 
			// installedPersonalitiesHeaderPanel
			// 
			this.installedPersonalitiesHeaderPanel.Controls.Add(this.installedPersonalitiesAndOptionsHeaderLabel);
			resources.ApplyResources(this.installedPersonalitiesHeaderPanel, "installedPersonalitiesHeaderPanel");
			this.installedPersonalitiesHeaderPanel.Name = "installedPersonalitiesHeaderPanel";
			// 
			// installedPersonalitiesAndOptionsHeaderLabel
			// 
			this.installedPersonalitiesAndOptionsHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.installedPersonalitiesAndOptionsHeaderLabel, "installedPersonalitiesAndOptionsHeaderLabel");
			this.installedPersonalitiesAndOptionsHeaderLabel.ForeColor = System.Drawing.Color.White;
			this.installedPersonalitiesAndOptionsHeaderLabel.Name = "installedPersonalitiesAndOptionsHeaderLabel";
			this.installedPersonalitiesAndOptionsHeaderLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.installedPersonalitiesAndOptionsHeaderLabel_Paint);
			// 
			// productInformationListViewPanel
			// 
			this.productInformationListViewPanel.Controls.Add(this.productInformationListView);
			resources.ApplyResources(this.productInformationListViewPanel, "productInformationListViewPanel");
			this.productInformationListViewPanel.Name = "productInformationListViewPanel";
			// 
			// productInformationListView
			// 
			this.productInformationListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.productInformationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.titleHeader,
            this.settingHeader});
			resources.ApplyResources(this.productInformationListView, "productInformationListView");
			this.productInformationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.productInformationListView.MultiSelect = false;
			this.productInformationListView.Name = "productInformationListView";
			this.productInformationListView.UseCompatibleStateImageBehavior = false;
			this.productInformationListView.View = System.Windows.Forms.View.Details;
			// 
			// titleHeader
			// 
			resources.ApplyResources(this.titleHeader, "titleHeader");
			// 
			// settingHeader
			// 
			resources.ApplyResources(this.settingHeader, "settingHeader");
			// 
			// productInformationHeaderPanel
			// 
			this.productInformationHeaderPanel.Controls.Add(this.productInfoLabel);
			resources.ApplyResources(this.productInformationHeaderPanel, "productInformationHeaderPanel");
			this.productInformationHeaderPanel.Name = "productInformationHeaderPanel";
			// 
			// productInfoLabel
			// 
			this.productInfoLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.productInfoLabel, "productInfoLabel");
			this.productInfoLabel.ForeColor = System.Drawing.Color.White;
			this.productInfoLabel.Name = "productInfoLabel";
			this.productInfoLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.productInfoLabel_Paint);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// deviceConfigHeaderLabelPanel
			// 
			this.deviceConfigHeaderLabelPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			resources.ApplyResources(this.deviceConfigHeaderLabelPanel, "deviceConfigHeaderLabelPanel");
			this.deviceConfigHeaderLabelPanel.Name = "deviceConfigHeaderLabelPanel";
			// 
			// columnHeader13
			// 
			resources.ApplyResources(this.columnHeader13, "columnHeader13");
			// 
			// columnHeader14
			// 
			resources.ApplyResources(this.columnHeader14, "columnHeader14");
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader11
			// 
			resources.ApplyResources(this.columnHeader11, "columnHeader11");
			// 
			// columnHeader12
			// 
			resources.ApplyResources(this.columnHeader12, "columnHeader12");
			// 
			// columnHeader9
			// 
			resources.ApplyResources(this.columnHeader9, "columnHeader9");
			// 
			// columnHeader10
			// 
			resources.ApplyResources(this.columnHeader10, "columnHeader10");
			// 
			// columnHeader7
			// 
			resources.ApplyResources(this.columnHeader7, "columnHeader7");
			// 
			// columnHeader8
			// 
			resources.ApplyResources(this.columnHeader8, "columnHeader8");
			// 
			// columnHeader5
			// 
			resources.ApplyResources(this.columnHeader5, "columnHeader5");
			// 
			// columnHeader6
			// 
			resources.ApplyResources(this.columnHeader6, "columnHeader6");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// columnHeader4
			// 
			resources.ApplyResources(this.columnHeader4, "columnHeader4");
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printForm;
			// 
			// printForm
			// 
			this.printForm.BodyContainer = this.mainPanel;
			// 
			// DeviceConfigControl
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.Controls.Add(this.mainPanel);
			this.Name = "DeviceConfigControl";
			this.mainPanel.ResumeLayout(false);
			this.faxSettingsListViewPanel.ResumeLayout(false);
			this.faxSettingsHeaderPanel.ResumeLayout(false);
			this.memoryCardSettingsPanel.ResumeLayout(false);
			this.memoryCardSettingsHeaderPanel.ResumeLayout(false);
			this.copySettingsListViewPanel.ResumeLayout(false);
			this.copySettingsHeaderPanel.ResumeLayout(false);
			this.printSettingsListViewPanel.ResumeLayout(false);
			this.printSettingsHeaderPanel.ResumeLayout(false);
			this.paperSettingsListViewPanel.ResumeLayout(false);
			this.paperSettingsHeaderPanel.ResumeLayout(false);
			this.pageCountsListViewPanel.ResumeLayout(false);
			this.pageCountsHeaderPanel.ResumeLayout(false);
			this.installedPersonalitiesandOptionsListViewPanel.ResumeLayout(false);
			this.installedPersonalitiesHeaderPanel.ResumeLayout(false);
			this.productInformationListViewPanel.ResumeLayout(false);
			this.productInformationHeaderPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void deviceConfigTitleLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// This and the following label Paint handlers are attached by the designer code but draw
		/// nothing, so the labels use default painting.
		/// </summary>
		private void productInfoLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void installedPersonalitiesAndOptionsHeaderLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void pageCountsHeaderLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void printSettingsLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void paperSettingsHeaderLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void faxSettingsLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void copySettingsLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		///To print a control
		///</summary>
		private void PrintDeviceConfigControl()
		{
			// Shows the print dialog; printing continues only when the user confirms with OK.
			this.printDialog.UseEXDialog = true;
			if (this.printDialog.ShowDialog() == DialogResult.OK)			
			{
				// StandardPrintController prints without the status dialog a print document shows
				// by default.
				this.printForm.PrintController = new System.Drawing.Printing.StandardPrintController();
				// A fresh header with the localized title is set on every print, and the printer
				// chosen in the dialog is applied before Print runs.
				this.printForm.HeaderContainer = new PrintHeader(_theDevice.GetString("res_Device_Configuration"));
                this.printForm.PrinterSettings = this.printDialog.PrinterSettings;
				
				try
				{
					// Print errors are logged as warnings and swallowed, so PrintPage returns
					// normally even when printing fails.
					this.printForm.Print();
				}
				catch(Exception e)
				{
					DebugOutput.WriteLine("DeviceConfigControl.PrintDeviceConfigControl(): {0}",Verbosity.Warning,e.Message);
				}
			}
		}

		/// <summary>
		/// For a key, computes the column size taking into
		/// account the colon also and returns the string
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		private string getColumnString(string key)
		{
			// Looks up the localized label, appends the shared colon when the trimmed text does
			// not already end in a colon, measures the result, and raises _columnWidth if it is
			// wider. A label measuring 310 with _columnWidth at 275 sets it to 310. A null lookup
			// skips both steps and returns null.
			string itemLen = this._theDevice.GetString(key);
			if (itemLen != null)
			{
				//add a colon since this is required
				if (itemLen.Trim().EndsWith(":") == false)
				{
					itemLen = itemLen + _colon;
				}

				//get the width of this string
				SizeF strSize = new SizeF(800, 600);
				// Every list's labels are measured with the product information list's font inside
				// an 800 by 600 layout box, so the width only fits other lists that share that
				// font.
				SizeF strDims = _gr.MeasureString(itemLen, this.productInformationListView.Font, strSize);
				if (strDims.Width > _columnWidth)
				{
					_columnWidth = strDims.Width;
				}
			}
			return itemLen;
		}

		/// <summary>
		/// For a key, computes the column size taking into account
		/// that there is no colon, and returns the corresponding string
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		private string getColumnStringWithoutColon(string key)
		{
			// Same measuring as getColumnString, but with the text as returned: no colon added and
			// no null check. The personality rows use it because they have no value column.
			string itemLen = this._theDevice.GetString(key);

			//get the width of this string
			SizeF strSize = new SizeF(800, 600);
			SizeF strDims = _gr.MeasureString(itemLen, this.productInformationListView.Font, strSize);
			if (strDims.Width > _columnWidth)
			{
				_columnWidth = strDims.Width;
			}
			return itemLen;
		}
		
		/// <summary>
		/// Set the ColumnHeader widths to the max length of the strings generated by	
		///  the various getColumnString() calls within the Initialize<ListViewName>()
		/// method calls above.
		/// <param name="staticTree">the static tree</param> 
		/// </summary>
		private void adjustColumnWidths(EWS.Xml.Static.StaticTree staticTree)
		{
			// Applies the widest measured label, truncated to whole pixels, so 310.6 becomes 310,
			// to the first column of each list that has columns. Copy, memory card and fax lists
			// also need their feature flag, since without it those lists were cleared of columns
			// or never filled.
			bool CopyFunctionality = staticTree.CopyFunctionality;
			bool PhotoFunctionality = staticTree.PhotoCardFunctionality;
			bool FaxFunctionality = staticTree.FaxFunctionality;


			if ( productInformationListView.Columns.Count > 0)
			{
				productInformationListView.Columns[0].Width = (int)_columnWidth;
			}
			if ( installedPersonalitiesandOptionsListView.Columns.Count > 0 )
			{
				installedPersonalitiesandOptionsListView.Columns[0].Width = (int)_columnWidth;
			}
			if ( pageCountsListView.Columns.Count > 0 )
			{
				pageCountsListView.Columns[0].Width = (int)_columnWidth;
			}
			if ( paperSettingsListView.Columns.Count > 0 )
			{
				paperSettingsListView.Columns[0].Width = (int)_columnWidth;
			}
			if ( printSettingsListView.Columns.Count > 0 )
			{
				printSettingsListView.Columns[0].Width = (int)_columnWidth;
			}
			if ( CopyFunctionality && (copySettingsListView.Columns.Count > 0) )
			{
				copySettingsListView.Columns[0].Width = (int)_columnWidth;
			}
			if ( PhotoFunctionality && (memoryCardSettingsListView.Columns.Count > 0) )
			{
				memoryCardSettingsListView.Columns[0].Width = (int)_columnWidth;
			}
			if ( FaxFunctionality && (faxSettingsListView.Columns.Count > 0) )
			{
				faxSettingsListView.Columns[0].Width = (int)_columnWidth;
			}
		}

		///<summary>IPrintablePage</summary>
		/// <summary>
		/// Printing the device config control as a .NET print form.
		/// </summary> 
		public void PrintPage()
		{
			// Printable page entry point; it runs the dialog-and-print routine.
			this.PrintDeviceConfigControl();
		}

		///<summary>IRefresh</summary>
		/// <summary>
		/// Refresh the page
		/// </summary> 
		public void RefreshSettings()
		{
			// Reloads every section, then reports any load error through the error manager
			// together with the device model. The error text must parse as an integer; Int32.Parse
			// throws FormatException otherwise.
			this.InitializeControls();
			if (this._error != null) 
			{ 
				// A general error in the form: "There was an network error.  Please turn off the device, and
				// then turn it back on.  "
				ErrorManager.ShowAndLogError(System.Int32.Parse(this._error), this._theDevice.Model);
			}
		}
		/// <summary>
		/// Returns the error string to the caller, null is returned if no error is present
		/// </summary>
		/// <returns>the error string which needs to be logged, else null</returns>
		public string RetrieveError() 
		{ 
			// the _error is set from within the RefreshSettings() method, from either/both
			// the device's static and dynamic XML files.
			return this._error;

		}
	}
}
