using System;
using System.Collections;
using System.IO;

using Microsoft.Win32;
using Toolkit.AppConstants;
using Toolkit.AppTools;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.FrameworkUI;
using Toolkit.XML;
using Tools.Enumeration;
using Tools.Utilities;
using Tools.XMLConfig;

namespace Toolkit.DeviceEnumeration
{
	/// <summary>
	/// Device specific information for an installed printer, kept in a Hashtable.
	/// </summary>
	public class ClientDevice : Hashtable
	{
		/// <summary>
		/// Cached on first use and cleared by RefreshProductInfo, so a later call reloads it from
		/// the device data.
		/// </summary>
		private StaticTree staticTree = null;
		/// <summary>
		/// Loaded lazily by the property getters; while loading keeps failing it stays null and
		/// each getter tries again.
		/// </summary>
		private ProductInformation productInfo = null;
		/// <summary>
		/// Page map from DevicePageMap.xml; GetPagesMap hands out this instance and SetPageInMap
		/// changes it in place.
		/// </summary>
		private DevicePageMap dpm = null;
		/// <summary>
		/// Built from the same page map file but filtered on "includeInSaveSettings", for save and
		/// restore of settings.
		/// </summary>
		private DevicePageMap srm = null;
		private string configUIFile;
		private string docListFile;
		private string deviceMapFile;
		private string deviceStringMapFile;
		private string devicePageMapFile;
		public ResourceStringMapper ResourceMapper;
		public DeviceInfo deviceInfo;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="productDir">Product directory of the device</param>
		/// <param name="devInfo">Enumerated device information</param>
		public ClientDevice(string productDir, DeviceInfo devInfo)
		{
			// Stored first because the file names below and the later "Model" and "PortName"
			// entries are built from it.
			deviceInfo = devInfo;

			// Per-model files sit in the product directory, e.g. model "X1" gives
			// "X1_ui_config.xml", "X1_docList.xml" and "X1.xml".
			configUIFile = productDir + Path.DirectorySeparatorChar + devInfo.Model + "_ui_config.xml";
			docListFile = productDir + Path.DirectorySeparatorChar + devInfo.Model + "_docList.xml";
			deviceMapFile = productDir + Path.DirectorySeparatorChar + devInfo.Model + ".xml";

			// Enable model's test harness UI to be used if active and file exists. 
			string harnessExt = (string)Preferences.GetValue("TestHarnessExt");
			// When the preference is set, model "X1" with extension "_t" looks for "X1_t.xml" and
			// keeps "X1.xml" if that file is absent.
			if (harnessExt != null)
			{
				string harnessMapFile = productDir + Path.DirectorySeparatorChar + devInfo.Model + harnessExt + ".xml";
				if (File.Exists(harnessMapFile))
					deviceMapFile = harnessMapFile;
			}
			
			// These two files are shared by every model in the product directory, so their names
			// carry no model prefix.
			deviceStringMapFile = productDir + Path.DirectorySeparatorChar + "DeviceStringMap.xml";
			devicePageMapFile = productDir + Path.DirectorySeparatorChar + "DevicePageMap.xml";

			// The file paths go into the table before parsing, so entries and objects loaded from
			// the map file can read them.
			Add("DeviceConfigUIFile", configUIFile);
			Add("DeviceDocListFile", docListFile);
			Add("DeviceMapFile", deviceMapFile);
			Add("DeviceStringMapFile", deviceStringMapFile);
			Add("DevicePageMapFile", devicePageMapFile);
			// Defaults are added here, before the map file is read; a ValueList in the map file
			// can then supply its own values for these keys.
			Add("defaultSupportURL", "http://support.vendor.example");
			Add("defaultRegisterURL", "http://register.vendor.example");
			Add("defaultCustomLinkKey", "http://some.custom.link.com");
			Add("hubLinkProductID", null);
			Add("hubLinkMfg", "vendor");
			Add("defaultRecycleURL", "http://www.vendor.example/go/recycle");
			Add("defaultAntiCounterfeitURL", "http://www.vendor.example/go/anticounterfeit");
			Add("SetConfigURL", "/ssi/xml_config.html");
			Add("ProductPath", productDir);
			Add("Model", devInfo.Model);
			Add("PortName", devInfo.PortName);
			// The table holds a reference to itself, so objects created from the map file can
			// reach the device through it.
			Add("ThisDevice", this);

			// Built before the map file is parsed, so objects loaded from the map already see both
			// page maps.
			dpm = new DevicePageMap(devicePageMapFile);
			srm = new DevicePageMap(devicePageMapFile,"includeInSaveSettings");

			StringFactory gsf = (StringFactory)Preferences.GetValue("GlobalStrings");
			DeviceStringMap dsm = new DeviceStringMap(deviceStringMapFile);
			// String lookups combine the global string factory with the model's own string map.
			ResourceMapper = new ResourceStringMapper(gsf, dsm);

			// Runs after the defaults above, and before the registry step that reads
			// "registryDeviceKey", which only a map file entry can define.
			ProcessDeviceMapFile(deviceMapFile);

			// If a registry device key is defined, read the device version from the registry
			// and put this info into the device data.
			try
			{	if (Contains("registryDeviceKey"))
				{	string version = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Velvito-Calmelix\ToolboxMX\" + (string)this["registryDeviceKey"], "Version", string.Empty);
				
					// A null result covers a missing key and an empty one a missing value; any
					// previous "deviceVersion" is then left as it was.
					if (version != null && version != string.Empty)
					{	if (Contains("deviceVersion"))
							this["deviceVersion"] = version;
						else
							Add("deviceVersion", version);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Property that "returns" the 'Model' of the device
		/// </summary>
		public string Model
		{
			// Falls back to the enumerated model name while the product information cannot be
			// loaded.
			get 
			{
				if (productInfo == null) productInfo = RetrieveProductInfo();
				if (productInfo == null) return deviceInfo.Model;
				return productInfo.ProductName;
			 }
		}

		/// <summary>
		/// Property that "returns" the firmware datecode of the device
		/// </summary>
		public string FirmwareDatecode
		{
			get 
			{
				// Returns the translated "res_Unknown" string while the product information cannot
				// be loaded.
				if (productInfo == null) productInfo = RetrieveProductInfo();
				if (productInfo == null)
					return GetString("res_Unknown");
				return productInfo.FirmwareDatecode;
			 }
		}

		/// <summary>
		/// Property that "returns" the serial number of the device
		/// </summary>
		public string ProductSerialNumber
		{
			get 
			{
				// Same fallback as FirmwareDatecode, the translated "res_Unknown" string.
				if (productInfo == null) productInfo = RetrieveProductInfo();
				if (productInfo == null)
					return GetString("res_Unknown");
	
				// return the serial number from the cached productInfo
				return productInfo.ProductSerialNumber;
			 }
		}

		/// <summary>
		/// Property that "returns" the derivative status of the device
		/// </summary>
		public bool IsDerivative
		{
			// True only when the value is present in the product information and set; a missing
			// value counts as false.
			get 
			{
				// get the productInfo
				if (productInfo == null) productInfo = RetrieveProductInfo();
				// if productInfo is null, return false
				return ((productInfo != null) && productInfo.IsDerivativeSpecified && productInfo.IsDerivative);
			 }
		}

		/// <summary>
		/// Property that "returns" the name of the device
		/// </summary>
		public string ModelName
		{
			get 
			{ 
				return deviceInfo.Model;	
			 }
		}

		/// <summary>
		/// Property that "returns" the name of the device driver
		/// </summary>
		public string DriverName
		{
			get 
			{  
				return deviceInfo.DriverName;	
			 }
		}

		/// <summary>
		/// Property that "returns" the friendly name of the device
		/// </summary>
		public string FriendlyName
		{
			get 
			{  
				return deviceInfo.PrinterName;	
			 }
		}

		/// <summary>
		/// Property that "returns" the port name of the device
		/// </summary>
		public string PortName
		{
			get 
			{  
				return deviceInfo.PortName;	
			 }
		}

		/// <summary>
		/// Property that "returns" the identifier (printer name and port name) of the device
		/// </summary>
		public string DeviceIdentifier
		{
			get 
			{  
				// Plain concatenation with no separator, e.g. "Office" and "USB001" give
				// "OfficeUSB001".
				return deviceInfo.PrinterName + deviceInfo.PortName;
			 }
		}


		/// <summary>
		/// Property that "returns" the device connection status
		/// </summary>
		public bool HasDeviceEstablishedConnection
		{
			get
			{
				// get the productInfo
				if (productInfo == null) productInfo = RetrieveProductInfo();
				// if productInfo is null, return false
				if (productInfo == null) return false;
				// Reached only after the product information loaded, which here is taken as
				// meaning the "DynamicDeviceXML" entry exists.
				DynamicData ddXML = (DynamicData)this["DynamicDeviceXML"];
				return ddXML.DidDeviceConnect;
			}
		}

		/// <summary>
		/// Whether the device answers now: its product information is read again, and the cached
		/// one is kept.
		/// </summary>
		public bool IsConnected
		{
			get { return RetrieveProductInfo() != null; }
		}

		/// <summary>
		/// Retrieve the productInfo XML Object from the dynamic device data
		/// </summary>
		protected ProductInformation RetrieveProductInfo()
		{
			// Both a reported error and a null object count as failure; callers treat null as
			// "unknown".
			string error = null;
			ProductInformation productInformation = (ProductInformation)AppUtilities.GetDynamicObject(this,"ProductInformation", out error);

			if (error == null && productInformation != null)
				return productInformation;
			DebugOutput.WriteLine("ClientDevice.ProductInformation - ProductInformation Error", 0x03);
			return null;
		}

		/// <summary>
		/// Clears the cached static tree and reloads the product information
		/// </summary>
		public void RefreshProductInfo()
		{
			// The static tree is always dropped; product information is reloaded only when dynamic
			// data is present, otherwise the old cached value stays.
			DynamicData ddXML = (DynamicData)this["DynamicDeviceXML"];
			staticTree = null;
			if (ddXML != null)
				productInfo = RetrieveProductInfo();
		}

		/// <summary>
		/// Retrieves the cached static tree of the device, loading it if needed
		/// </summary>
		public StaticTree StaticTree(out string error)
		{
			error = null;
			
			// A failed load leaves the tree null, so the next call tries again and sets error
			// anew.
			if (staticTree == null)
			{
				staticTree = (StaticTree)AppUtilities.GetStaticTreeObject(this, out error);
				if (error != null)
					DebugOutput.WriteLine("ClientDevice.StaticTree - Static Tree Error", 0x03);
			}

			return staticTree;
		}

		/// <summary>
		/// Parses the specified XML file, creating object listed within the file and
		/// placing them in the Hashtable containing device specific information.
		/// </summary>
		/// <param name="mapFile">An XML file path</param>
		/// <returns>Always false</returns>
		private bool ProcessDeviceMapFile(string mapFile)
		{
			// Any exception is written to the error log and parsing stops; entries added before
			// the failure stay in the table.
			try
			{
				XmlConfig xmlConfig = new XmlConfig(mapFile);
				System.Xml.XmlNode xmlRootNode = xmlConfig.GetRootNode();

				if (xmlRootNode == null)
					return false;

				// Top-level sections are handled in document order, so a later ValueList or
				// ObjectList sees entries added by earlier ones.
				for (int i=0; i<xmlRootNode.ChildNodes.Count; i++)
				{
					System.Xml.XmlNode node = xmlRootNode.ChildNodes.Item(i);

					if (node.Name.Equals("ConstructList"))
					{
						for (int j=0; j<node.ChildNodes.Count; j++)
						{
							System.Xml.XmlNode constructChildNode = node.ChildNodes.Item(j);

							if (constructChildNode.Name.Equals("ValueList"))
							{
								// ValueList entries are loaded before the "connectionType" check
								// below, which reads this table, when the ConstructList comes
								// first.
								XmlUtils.XMLElementToDataTypeHash(this, constructChildNode);
							}
							else if (constructChildNode.Name.Equals("ObjectList"))
							{
								for (int n=0; n<constructChildNode.ChildNodes.Count; n++)
								{
									System.Xml.XmlNode objectChild = constructChildNode.ChildNodes.Item(n);
									AppUtilities.LoadObject(this, objectChild);
								}
							}
						}
					}
					else if (node.Name.Equals("ConnectionList"))
					{
						for (int j=0; j<node.ChildNodes.Count; j++)
						{
							System.Xml.XmlNode connection = node.ChildNodes.Item(j);
							if (connection.Name.Equals("Connection"))
							{
								// With no "connectionType" entry the value is empty, so only a
								// Connection whose name attribute is empty would match.
								string connectionType = this.Contains("connectionType") ? (string)this["connectionType"] : string.Empty;
								// A Connection element without a "name" attribute throws here,
								// which ends parsing through the catch below.
								if (connectionType.Equals(connection.Attributes["name"].InnerText))
								{
									for (int m=0; m<connection.ChildNodes.Count; m++)
									{
										System.Xml.XmlNode connectionChild = connection.ChildNodes.Item(m);
										if (connectionChild.Name.Equals("ValueList"))
										{
											XmlUtils.XMLElementToDataTypeHash(this, connectionChild);
										}
										else if (connectionChild.Name.Equals("ObjectList"))
										{
											for (int n=0; n<connectionChild.ChildNodes.Count; n++)
											{
												System.Xml.XmlNode objectChild = connectionChild.ChildNodes.Item(n);
												AppUtilities.LoadObject(this, objectChild);
											}
										}
									}
								}
							}
						}
					}
					else if (node.Name.Equals("ObjectList"))
					{
						for (int j=0; j<node.ChildNodes.Count; j++)
						{
							System.Xml.XmlNode objectChild = node.ChildNodes.Item(j);
							AppUtilities.LoadObject(this, objectChild);
						}
					}
				}
			}
			catch (Exception exc)
			{
				ErrorLog.WriteEvent(IAssembly_Errors.SollaZo_ErrorVer,
						ISollaZo_ErrorConstants.Exception_Error,
						exc.Message + ",\r\n\r\nStack trace:\r\n" + exc.StackTrace);
			}

			// Reached on success and on failure alike; callers cannot tell the two apart from the
			// result.
			return false;
		}

		/// <summary>
		/// Retrieves a translated string value based on a resource id.
		/// </summary>
		/// <param name="resourceName">Resource id to retrieve</param>
		/// <returns>Translated string for the resource id, resource id if a problem occurs</returns>
		public string GetString(string resourceName)
		{
			try
			{
				return ResourceMapper.GetString(resourceName);
			}
			catch (Exception exc)
			{
				ErrorLog.WriteEvent(IAssembly_Errors.SollaZo_ErrorVer,
						ISollaZo_ErrorConstants.Exception_Error,
						exc.Message + ",\r\n\r\nStack trace:\r\n" + exc.StackTrace);
				// Falling back to the id means callers always get a displayable string, never null
				// from a thrown lookup.
				return resourceName;
			}
		}

		/// <summary>
		/// Retrieves the hashtable used to manage TabPages and Html Pages for a device view
		/// </summary>
		public Hashtable GetPagesMap()
		{
			return dpm;
		}

		/// <summary>
		/// Sets a page name to a specific page in a device view
		/// </summary>
		/// <param name="page">Basic name of a page to manage</param>
		/// <param name="map">Page name - map of related pages (TabPage and HTML Page)</param>
		public bool SetPageInMap(string page, string map)
		{
			try
			{
				// Adds or replaces, so calling again for the same page overwrites its mapping.
				if (dpm.Contains(page))
					dpm[page] = map;
				else
					dpm.Add(page, map);
			}
			catch(Exception)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Retrieves the hashtable used for Save Settings and Restore Settings.
		/// </summary>
		public Hashtable GetSaveRestoreMap()
		{
			return srm;
		}

		/// <summary>
		/// Parses an XML parameter against the device data.
		/// </summary>
		public string ParameterParsing(string param)
		{
			return AppUtilities.XMLParameterParsing(this, param);
		}
	}
}
