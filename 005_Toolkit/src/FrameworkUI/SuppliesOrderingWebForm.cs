/*
 * Builds the supplies-ordering privacy page for one device on top of PrivacyPageWebForm. The
 * constructor fills a table of localized texts and a table of links from the device's
 * ViewProcessor and StringFactory. It then reads earlier saved form data from the "OrderSupplies"
 * dynamic XML document and passes both tables, and any saved data, to the base form. Show opens
 * the page only when that read left no error and the password check passes. Otherwise it reports
 * the stored error code.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections;

using Tools.Utilities;
using Toolkit.AppTools;
using Toolkit.ErrorHandling;
using Toolkit.DeviceEnumeration; 
 
namespace Toolkit.FrameworkUI
{
	public class SuppliesOrderingWebForm : PrivacyPageWebForm
    {
      private System.ComponentModel.IContainer components;

		private ClientDevice _currentDevice;
		/// <summary>
		/// Filled through the out argument in getFormData; Show treats null as success and parses
		/// any other value as an integer error code.
		/// </summary>
		private string _errorMsg;

		public SuppliesOrderingWebForm(ClientDevice currentDevice)
		{
			DebugOutput.WriteLine("SuppliesOrderingWebForm currentDevice = "
				+ currentDevice.Model.ToString(), 4);

			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

			_currentDevice = currentDevice;
			_errorMsg = null;

			Hashtable stringsTable = new Hashtable();
			Hashtable urlTable = new Hashtable();

			populateStringsTable(stringsTable);
			populateURLTable(urlTable);

			// Also sets _errorMsg, which decides later whether Show opens the page or reports an
			// error.
			String oldFormData = getFormData();
			
			setStringsTable(stringsTable);
			setURLTable(urlTable);

			// Saved data is restored only when the document could be loaded.
			if (oldFormData != null)
			{
				setFormData(oldFormData);
			}
		}//constructor

		/// <summary>
		/// Hashtable.Add throws on a duplicate key, so each entry needs its own key. A resource
		/// that is not found comes back from GetString as its own name, not as null.
		/// </summary>
		private void populateStringsTable(Hashtable stringsTable)
		{
			ViewProcessor viewProcessor = (ViewProcessor)_currentDevice["ViewProcessor"];
			StringFactory stringFactory = viewProcessor.StringFactory;

			//get language code and country code
			_language = stringFactory.Language;
			_country = stringFactory.Country;

			//populate string table
			String nameInShell = _currentDevice.Model + " - " + _currentDevice.FriendlyName.ToString();

			stringsTable.Add("DevName", nameInShell);
			stringsTable.Add("PageTitle", stringFactory.GetString("res_SupOrd_PageTitle"));
			stringsTable.Add("BannerTitle", stringFactory.GetString("res_SupOrd_BannerTitle"));
			stringsTable.Add("QuestionTitle", stringFactory.GetString("res_SupOrd_QuestionTitle"));
			stringsTable.Add("Question00", stringFactory.GetString("res_do_you_want_to_send_ss"));
			stringsTable.Add("Descr00", stringFactory.GetString("res_SupOrd_Descr00"));
			stringsTable.Add("LearnMore", stringFactory.GetString("res_SupOrd_LearnMore"));
			stringsTable.Add("YesAns", stringFactory.GetString("res_Priv_YesAns"));
			stringsTable.Add("ChoiceOr", stringFactory.GetString("res_Priv_ChoiceOr"));
			stringsTable.Add("NoAns", stringFactory.GetString("res_Priv_NoAns"));
			stringsTable.Add("PrivDescr00", stringFactory.GetString("res_Priv_PrivDescr00"));
			stringsTable.Add("SharedInfo", stringFactory.GetString("res_Priv_SharedInfo"));
			stringsTable.Add("PrivStmt", stringFactory.GetString("res_Priv_PrivStmt"));
			stringsTable.Add("UseTerms", stringFactory.GetString("res_Priv_UseTerms"));
			stringsTable.Add("Send_Btn", stringFactory.GetString("res_send_btn"));
			stringsTable.Add("Dont_Send_Btn", stringFactory.GetString("res_dont_send_btn"));
		}//populateStringsTable()

		private void populateURLTable(Hashtable urlTable)
		{
			ViewProcessor viewProcessor = (ViewProcessor)_currentDevice["ViewProcessor"];
			StringFactory stringFactory = viewProcessor.StringFactory;

			//get country code
			String countryCode = stringFactory.Country;

			//create url generator
			PrivacyPageURLGenerator privacyPageURLGenerator 
				= new PrivacyPageURLGenerator(countryCode, _currentDevice);

			//initialize url table
			urlTable.Add("YesAns_URL", privacyPageURLGenerator.getSureSupplyYesURL());
			urlTable.Add("NoAns_URL", privacyPageURLGenerator.getSureSupplyNoURL());
			urlTable.Add("LearnMore_URL", privacyPageURLGenerator.getSureSupplyLearnMoreURL());
			urlTable.Add("SharedInfo_URL", privacyPageURLGenerator.getSharedInfoURL());
			urlTable.Add("PrivStmt_URL", privacyPageURLGenerator.getPrivacyPolicyURL());
			urlTable.Add("UseTerms_URL", privacyPageURLGenerator.getTermsOfUseURL());
		}//populateURLTable()

		private String getFormData()
		{
			String oldFormData = null;
			String oldFormDataDocumentContents = null;
			String resourcesPageDocStr = "OrderSupplies";

			XmlDocument privacyFormDataDocument 
				= AppUtilities.GetDynamicXMLDocument(_currentDevice, resourcesPageDocStr, out _errorMsg);

			if (privacyFormDataDocument != null)
			{
				oldFormDataDocumentContents = privacyFormDataDocument.OuterXml;
				if (oldFormDataDocumentContents != null)
				{
					// Cuts everything up to and including the first '>'. For "<?xml
					// version=\"1.0\"?><d>x</d>" this leaves "<d>x</d>". With no '>' the index is
					// -1, headerLen is 0, and the whole string is kept.
					int headerLen = oldFormDataDocumentContents.IndexOf('>') + 1;
					oldFormData = oldFormDataDocumentContents.Substring( headerLen, 
						oldFormDataDocumentContents.Length - headerLen);
				}
			}

			return oldFormData;
		}//getFormData()

		public void Show()
		{
	
			// A null message means the XML document loaded without error in the constructor.
			if (_errorMsg == null)
			{
				Tools.Utilities.ErrorLog.WriteEvent("FrameworkUI_ErrorVer",
					"Non-Error Event", "- User Event: Supplies Ordering privacy page opened.");
 
				//make sure the page list is initialize
				ViewProcessor viewProcessor = (ViewProcessor)_currentDevice["ViewProcessor"];
				// The page list is built from the model name on first use, because GetPage needs
				// it.
				if (viewProcessor.PageList == null)
				{
					viewProcessor.InitializeView(_currentDevice.ModelName);
				}

				PageType pageType = viewProcessor.GetPage("SuppliesOrdering");

				// If the password check fails, nothing is shown.
				if (CheckPassword(_currentDevice, pageType))
					base.Show();
			}
			else
			{
				// The message text is read as a numeric error code for the device's model.
				ErrorManager.ShowAndLogError(Int32.Parse(_errorMsg), _currentDevice.Model);
			}
		}//Show()

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			// 
			// SuppliesOrderingWebForm
			// 
		}
		#endregion
	}
}
