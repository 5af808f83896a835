/*
 * Static helpers for the toolkit. They read and write a device's dynamic XML data through the
 * DynamicData object stored on a ClientDevice, and build objects from XML config by reflection.
 * They also check text and fax-number characters, fetch raw device pages, print internal pages,
 * launch URLs and programs, expand $$token$$ placeholders and read registry flags. Device calls
 * look up their collaborators by key on the ClientDevice ("DynamicDeviceXML", "DeviceConnection",
 * "SetConfigURL", "ViewProcessor"). The data calls turn an exception into a null or false result
 * with a string error code. The one piece of shared state is savedTime, which limits RefreshMemory
 * to one working-set trim per ten seconds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
using System.Runtime.Serialization.Formatters.Soap;
using SHDocVw;

using Tools.Utilities;
using Tools.XMLConfig;
using Toolkit.DeviceEnumeration;
using Toolkit.XML;
using Toolkit.XML.Navigation;
using Toolkit.Streams;
using Toolkit.HTTP;
using Toolkit.EWS.Xml;

namespace Toolkit.AppTools
{
	/// <summary>
	/// Summary description for AppUtilities.
	/// </summary>
	public class AppUtilities
	{
		#region Utilities Members

		/// <summary>
		/// Internal page kinds a DeviceConnection is asked about or told to print; members are
		/// numbered in order from 0, so inserting one shifts the number of every member after it.
		/// </summary>
		public enum INTERNAL_PAGE_TYPES : int
		{
			DEMO = 0,
			CLEANING,
			CLEAN,
			CLEANING_MODE,
			PQ_TROUBLESHOOTING,
			BASIC_COLOR,
			SUPPLY,
			CONFIG,
			PCL_FONT,
			PCLXL_FONT,
			PS_FONT,
			MENU,
			CALIBRATE_ALL
		}

		/// <summary>
		/// Time of the last trim done by RefreshMemory; it starts at class load, so calls in the
		/// first ten seconds after that do nothing.
		/// </summary>
		public static DateTime savedTime = DateTime.Now;

		/// <summary>
		/// Win32 call that RefreshMemory uses to trim the process working set after a forced
		/// garbage collection.
		/// </summary>
		[DllImport("kernel32.dll")]
		private extern static int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize); 

		/// <summary>
		/// GetComputerName() - Returns the name of the computer
		/// 
		/// <returns>System's Computer Name</returns>
		/// </summary>
		public static String ComputerName
		{
			get
			{
				return SystemInformation.ComputerName;
			}
		}

		/// <summary>
		/// Returns an empty path.
		/// </summary>
		public static String GetScanAppPath(String regKey, String regFolder)
		{
			// Both arguments are ignored.
			return (String.Empty);
		}

		/// <summary>
		/// Reads name=value lines into a collection, skipping lines that start with '#' or contain
		/// no '='. A repeated name keeps its last value, and only the text between the first and
		/// second '=' is kept, so "a=b=c" stores "b" under "a". A read error is logged and
		/// rethrown, and the reader is closed either way.
		/// </summary>
		public static NameValueCollection ReadKeyValueFile(String fileName)
		{
			NameValueCollection nameValue = new NameValueCollection();
			StreamReader streamReader = null;

			try
			{
				streamReader = new StreamReader(fileName);

				String line;

				while ((line = streamReader.ReadLine()) != null)
				{
					if (!line.StartsWith("#") && line.IndexOf('=') >= 0)
					{
						string[] nameAndValue = line.Split('=');
						nameValue[nameAndValue[0]] = nameAndValue[1];
					}
				}
			} 
			catch (Exception e)
			{
				ErrorLog.WriteEvent("SollaZo_ErrorVer", "Read Key Value File Error", "ReadKeyValueFile error: {0}", e.Message);
				throw e;
			}
			finally 
			{
				if (streamReader != null) streamReader.Close();
			}
			return nameValue;
		}

		/// <summary>
		/// Reads the "StaticTree" object through the device's DynamicData; any exception, including
		/// one from a null or wrong-typed "DynamicDeviceXML" entry, gives null with error "906".
		/// </summary>
		public static Object GetStaticTreeObject(ClientDevice device, out String error)
		{
			try
			{
				DynamicData dynamicData = (DynamicData)device["DynamicDeviceXML"];
				return dynamicData.GetStaticTreeObject("StaticTree", out error);
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		/// <summary>
		/// Same pattern for a named page; the next overload also hands a caller-supplied stream to
		/// DynamicData.
		/// </summary>
		public static Object GetDynamicObject(ClientDevice device, String pageName, out String error)
		{
			try
			{
				DynamicData dynamicData = (DynamicData)device["DynamicDeviceXML"];
				return dynamicData.GetDynamicObject(pageName, out error);
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		public static Object GetDynamicObject(ClientDevice device, Stream stream, String pageName, out String error)
		{
			try
			{
				DynamicData dynamicData = (DynamicData)device["DynamicDeviceXML"];
				return dynamicData.GetDynamicObject(pageName, stream, out error);
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		/// <summary>
		/// A null document from GetDynamicXMLDocument makes the OuterXml read throw, so the catch
		/// reports "906" in place of whatever error the lookup set.
		/// </summary>
		public static String GetDynamicXMLText(ClientDevice device, String pageName, out String error)
		{
			try
			{
				XmlDocument document = GetDynamicXMLDocument(device, pageName, out error);
				return document.OuterXml;
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		public static XmlDocument GetDynamicXMLDocument(ClientDevice device, String pageName, out String error)
		{
			try
			{
				DynamicData dynamicData = (DynamicData)device["DynamicDeviceXML"];
				return dynamicData.GetDynamicXMLDocument(pageName, out error);
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		/*	SetDynamicXMLElementsByType	 */
		public static bool SetDynamicXMLElementsByType(ClientDevice device, Object xmlElements, String typeName, bool processSubTree, out String error)
		{
			// The page defaults to the device's "SetConfigURL" entry; write failures report "905",
			// not the read code "906".
			try
			{
				return SetDynamicXMLElementsByType(device, xmlElements, typeName, (String)device["SetConfigURL"], processSubTree, out error);
			}
			catch
			{
				error = "905";
				return false;
			}
		}

		/*	SetDynamicXMLElementsByType	 */
		public static bool SetDynamicXMLElementsByType(ClientDevice device, Object xmlElements, String typeName, String pageName, bool processSubTree, out String error)
		{
			try
			{
				DynamicData dynamicData = (DynamicData)device["DynamicDeviceXML"];
				return dynamicData.SendDynamicXMLElementsByType(xmlElements, typeName, pageName, processSubTree, out error);
			}
			catch
			{
				error = "905";
				return false;
			}
		}

		/*	SetDynamicXMLElements	*/
		public static bool SetDynamicXMLElements(ClientDevice device, Object xmlElements, bool processSubTree, out String error)
		{
			// Defaults the page to "SetConfigURL" in the same way as SetDynamicXMLElementsByType.
			try
			{
				return SetDynamicXMLElements(device, xmlElements, (String)device["SetConfigURL"], processSubTree, out error);
			}
			catch
			{
				error = "905";
				return false;
			}
		
		}

		/*	SetDynamicXMLElements	*/
		public static bool SetDynamicXMLElements(ClientDevice device, Object xmlElements, String pageName, bool processSubTree, out String error)
		{
			try
			{
				DynamicData dynamicData = (DynamicData)device["DynamicDeviceXML"];
				return dynamicData.SendDynamicXMLElements(xmlElements, pageName, processSubTree, out error);
			}
			catch
			{
				error = "905";
				return false;
			}
		
		}

		/*	SetDynamicElements	*/
		public static bool SetDynamicElements(ClientDevice device, NameValueCollection nameValue, out String error)
		{
			// Same "SetConfigURL" default, for a plain name/value collection.
			try
			{
				return SetDynamicElements(device, nameValue, (String)device["SetConfigURL"], out error);
			}
			catch
			{
				error = "905";
				return false;
			}
		}

		/*	SetDynamicElements	*/
		public static bool SetDynamicElements(ClientDevice device, NameValueCollection nameValue, String pageName, out String error)
		{
			// Result and error come from DynamicData.SendDynamicElements unless an exception
			// occurs, which gives false and "905".
			try
			{
				DynamicData dynamicData = (DynamicData)device["DynamicDeviceXML"];
				return dynamicData.SendDynamicElements(nameValue, pageName, out error);
			}
			catch
			{
				error = "905";
				return false;
			}
		}
		
		/*	LoadHashFromConfigFile	*/
		public static bool LoadHashFromConfigFile(Hashtable hash, XmlConfig instance, String xpath)
		{
			// Fills hash from the element at xpath through XmlUtils.XMLElementToDataTypeHash. No
			// matching node returns false without touching hash, and an exception is logged and
			// returns false. LoadHashFromInstance below has the same body.
			try
			{
				XmlNode node = instance.GetNode(xpath);

				if (node != null)
				{
					XmlUtils.XMLElementToDataTypeHash(hash, node);

					return true;
				} 
			}
			catch ( Exception ex )
			{
				ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message+",\r\n\r\nStack trace:\r\n"+ex.StackTrace);
			}
			return false;
		}

		/*	LoadHashFromInstance	*/
		public static bool LoadHashFromInstance(Hashtable hash, XmlConfig instance, String xpath)
		{
			try
			{
				XmlNode node = instance.GetNode(xpath);

				if (node != null)
				{
					XmlUtils.XMLElementToDataTypeHash(hash, node);

					return true;
				} 
			}
			catch ( Exception ex )
			{
				ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message+",\r\n\r\nStack trace:\r\n"+ex.StackTrace);
			}
			return false;
		}

		/*	LoadObject	*/
		public static void LoadObject(Hashtable hash, XmlNode objectContext)
		{
			// Only an element named "Object" is used; the exact-type test skips text, comment and
			// other node kinds, so those children of a list have no effect.
			try
			{
				/*  Only support the config in the form:
				 *  <Object name="objectName" assembly="assemblyName" content="className">
				 *      ...
				 *  </Object>
				 *
				 */

				if ((objectContext.Name.Equals("Object")) && (objectContext.GetType().ToString()).Equals("System.Xml.XmlElement"))
				{
					String objectName = objectContext.Attributes["name"].InnerText;
					Assembly assembly = System.Reflection.Assembly.Load(objectContext.Attributes["assembly"].InnerText);

					if (assembly != null)
					{
						Type type = assembly.GetType(objectContext.Attributes["content"].InnerText);

						if (type != null)
						{
							Object instance = null;

							// Every child node takes one constructor argument slot, and whitespace
							// or comment children become null arguments. Activator then picks the
							// constructor that fits this array. Example:
							// <Parameter/><UseObject>log</UseObject> gives two arguments, the
							// second being the object already stored under "log".
							Object[] constructParms = new Object[objectContext.ChildNodes.Count];

							for (int i = 0; i < objectContext.ChildNodes.Count; i++)
							{
								XmlNode node = objectContext.ChildNodes.Item(i);

								if (node.Name.Equals("Parameter"))
								{
									constructParms[i] = XmlUtils.ProcessXMLElementValue(node, String.Empty);
								}
								else if (node.Name.Equals("UseObject"))
								{
									// UseObject names an object loaded earlier into the same hash,
									// so list order decides what is available; an unknown name
									// gives null.
									constructParms[i] = hash.Contains(node.InnerText) ? hash[node.InnerText] : null;
								}
								else
								{
									constructParms[i] = null;
								}
							}
							try
							{
								instance = Activator.CreateInstance(type, constructParms);
							}
							catch ( Exception )
							{
								// Don't care about it
								instance = null;
							}

							// A failed construction still records the name, with a null value.
							// Hashtable.Add throws on a name already present, and the outer catch
							// logs it and keeps the earlier entry.
							hash.Add(objectName, instance);
						}
					}
				}
			}
			catch ( Exception ex )
			{
				ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message+",\r\n\r\nStack trace:\r\n"+ex.StackTrace);
			}
		}

		/*	LoadObjectList	*/
		public static void LoadObjectList(Hashtable hash, XmlNode objectList)
		{
			try
			{
				if (objectList != null)
				{
					// Children load in document order so later Object entries can use earlier
					// ones; a failure in one child is logged inside LoadObject and the loop
					// continues.
					for (int childIndex = 0; childIndex < objectList.ChildNodes.Count; childIndex ++)
					{
						XmlNode childNode = objectList.ChildNodes.Item(childIndex);

						LoadObject(hash, childNode);
					}
				}
			}
			catch ( Exception ex )
			{
				ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message+",\r\n\r\nStack trace:\r\n"+ex.StackTrace);
			}
		}

		/*	SerializeDynamicObject	*/
		public static object SerializeDynamicObject(String xmlData, String pageName, out String error)
		{
			try
			{
				// pageName is "TypeName,AssemblyName". An instance is created only to get its
				// Type, so the type needs a parameterless constructor. A missing comma, assembly
				// or type throws into the catch and gives "906". Empty xmlData also gives "906";
				// otherwise error is null and the XML is deserialized into that type.
				String temp = pageName;
				String[] pageStrings = temp.Split(',');
				object mc = Assembly.Load(pageStrings[1]).CreateInstance(pageStrings[0]);
				if (xmlData == String.Empty)
				{
					error = "906";
					return null;
				}
				else
				{
					error = null;
					return Serializer.FromXml(xmlData, mc.GetType());
				}
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		/*	IsValidGeckoChar	*/
		public static bool IsValidGeckoChar(char ch)
		{
			// Each row is an inclusive range of accepted characters. Example: 'a' (U+0061) lies in
			// the '?'..'z' row and is accepted, while '<' (U+003C) falls between the ';' and '='
			// rows and is rejected. Control characters below space are rejected too.
			char[,] GECKO_VALID_CHARS = {{' ', ';'}, {'=', '='}, {'?', 'z'}, {'~', '~'}, {'\u00A1', '\u00A1'},
										 {'\u00A3', '\u00AC'}, {'\u00AE', '\u00B1'}, {'\u00B4', '\u00B4'}, {'\u00B7', '\u00B8'},
										 {'\u00BA', '\u00BD'}, {'\u00BF', '\u00F6'}, {'\u00F8', '\u00FF'}, {'\u0102', '\u0102'},
										 {'\u0104', '\u0107'}, {'\u010C', '\u0111'}, {'\u0118', '\u011B'}, {'\u011E', '\u011F'},
										 {'\u0130', '\u0131'}, {'\u0141', '\u0144'}, {'\u0147', '\u0148'}, {'\u0150', '\u0153'},
										 {'\u0158', '\u015B'}, {'\u015E', '\u0162'}, {'\u0164', '\u0165'}, {'\u016E', '\u0171'},
										 {'\u0179', '\u017E'}, {'\u01CD', '\u01CD'}, {'\u0393', '\u0393'}, {'\u03A0', '\u03A0'},
										 {'\u03A6', '\u03A6'}, {'\u0401', '\u0401'}, {'\u0405', '\u0408'}, {'\u0410', '\u044F'},
										 {'\u0451', '\u0451'}, {'\u0455', '\u0458'}};

			// Length of a two-dimensional array counts every element, so halving it gives the 35
			// rows.
			for (int row = 0; row < GECKO_VALID_CHARS.Length/2; row++)
			{
				if (ch >= GECKO_VALID_CHARS[row, 0] && ch <= GECKO_VALID_CHARS[row, 1])
					return true;
			}
			return false;
		}
		/*	FindInvalidGeckoChar	*/
		public static int FindInvalidGeckoChar(String inputString)
		{
			// Starts at Length + 1, meaning no invalid character. When one is found its index is
			// stored and the next iteration returns it; if it is the last character the loop ends
			// and it is returned below. Example: "ab<c" returns 2 and "abc" returns 4.
			int badCharPosition = inputString.Length + 1;

			char[] inputChars = inputString.ToCharArray();

			for (int i = 0; i < inputString.Length; i++)
			{
				if (badCharPosition <= inputString.Length)
					return badCharPosition;
				if (!IsValidGeckoChar(inputChars[i]))
					badCharPosition = i;
			}
			return badCharPosition;
		}
		/*	IsValidGeckoCharString	*/
		public static bool IsValidGeckoCharString(String inputString)
		{
			// Any real index is below Length, so only the no-match value Length + 1 passes; an
			// empty string gives 1 and counts as valid.
			if (FindInvalidGeckoChar(inputString) >= inputString.Length)
				return true;
			return false;
		}

		/*	IsValidFaxNumberChar	*/
		public static bool IsValidFaxNumberChar(char faxNumChar)
		{
			// Char.IsDigit accepts any Unicode decimal digit, not only 0-9.
			if (Char.IsDigit(faxNumChar))
				return true;

			switch (faxNumChar)
			{
				case ' ' /*U+20*/: // SPACE
				case '#' /*U+23*/: // NUMBER SIGN
				case '(' /*U+28*/: // LEFT PARENTHESIS
				case ')' /*U+29*/: // RIGHT PARENTHESIS
				case '*' /*U+2A*/: // ASTRISK
				case '+' /*U+2B*/: // PLUS SIGN
				case ',' /*U+2C*/: // COMMA
				case '-' /*U+2D*/: // HYPHEN-MINUS
				case '.' /*U+2E*/: // FULL STOP
					return true;

                case '!': // EXCLAMATION MARK
                case '"': // QUOTATION MARK
                case '$': // DOLLAR SIGN
                case '%': // PERCENT SIGN
                case '&': // AMPRESAND
                case '\'': // APOSTROPHE
                    return false;

                default:
					// Among letters only upper-case R and W are accepted; every other character,
					// including the cases listed above, gives false.
					if (faxNumChar == 'R' || faxNumChar == 'W')
						return true;
					break;
			}
			return false;
		}

		/*	DoesStringHaveInvalidFaxNumChars	*/
		public static bool DoesStringHaveInvalidFaxNumChars(String faxNum)
		{
			// True as soon as one character fails IsValidFaxNumberChar; an empty string gives
			// false.
			foreach (char ch in faxNum.ToCharArray())
			{
				if (!IsValidFaxNumberChar(ch))
					return true;
			}
			return false;
		}

		/*	GetFilteredFaxNumber	*/
		public static String GetFilteredFaxNumber(String faxNum, int maxFieldLength)
		{
			StringBuilder newFaxNum = new StringBuilder();

			char[] faxNumArr = faxNum.ToCharArray();

			if (faxNumArr.Length > 0)
			{
				// A number longer than a positive maxFieldLength is cut to that length and
				// returned as it is, without filtering. A zero or negative maxFieldLength means no
				// limit. Otherwise invalid characters are dropped, e.g. "12a-34" becomes "12-34".
				if (maxFieldLength > 0 && faxNumArr.Length > maxFieldLength)
					return faxNum.Substring(0, maxFieldLength);

				foreach (char ch in faxNumArr)
				{
					if (IsValidFaxNumberChar(ch))
						newFaxNum.Append(ch);
				}
			}
			return newFaxNum.ToString();
		}
		
		/*	GetRawData	*/

		/// <summary>
		/// The device's answer to a GET of the URL as raw bytes (fax images are not XML); error is
		/// the proxy's code, "OK" on success.
		/// </summary>
		public static byte[] GetRawData(ClientDevice device, string pageName, out string error)
		{
			// The page is fetched over the device's DeviceConnection with a new HttpProxy on each
			// call. A null "DynamicDeviceXML" entry makes the lock throw, and the catch reports
			// "906".
			try
			{
				// the device's dynamic data serializes every request on the shared connection
				lock (device["DynamicDeviceXML"])
				{
					ProxyReturnValue data = new HttpProxy().ProcessRequest((DeviceConnection)device["DeviceConnection"], new HttpRequest(pageName).Request);
					error = data.GetErrorCode().ToString();
					return data.GetContent();
				}
			}
			catch
			{
				error = "906";
				return null;
			}
		}

		/*	SupportInternalPage	*/

		public static bool SupportInternalPage(ClientDevice device, INTERNAL_PAGE_TYPES pageType)
		{
			// False when the device has no connection object; otherwise the connection decides.
			DeviceConnection deviceProduct = (DeviceConnection)device["DeviceConnection"];
			return ((deviceProduct!=null) && deviceProduct.InternalPageSupported(pageType));
		}

		/*	PrintInternalPage	*/
		public static bool PrintInternalPage(ClientDevice device, INTERNAL_PAGE_TYPES pageType)
		{
			bool printStatus = false;
			DeviceConnection deviceProduct = (DeviceConnection)device["DeviceConnection"];
			if (deviceProduct!=null)
			{
				// Each print request is followed by RefreshMemory, which does nothing if it
				// trimmed within the last ten seconds.
				printStatus = deviceProduct.InternalPageRequest(device.FriendlyName, pageType);
				RefreshMemory();
			}
			return printStatus;
		}

		/*	RefreshMemory	*/
		public static void RefreshMemory()
		{
			Mutex refreshMemMutex = new Mutex();
			bool doRefreshMemory = false;
			
			refreshMemMutex.WaitOne();
			
			// savedTime moves forward only when a trim is due, which limits trimming to once per
			// ten seconds.
			DateTime currentTime = DateTime.Now;
			TimeSpan timeElapsed = currentTime.Subtract(savedTime);

			if (timeElapsed.TotalSeconds > 10)
			{
				doRefreshMemory = true;
				savedTime = currentTime;
			}

			if (doRefreshMemory )
			{
				DebugOutput.WriteLine("AppUtilities.RefreshMemory(): Executed at {0}", 3, DateTime.Now.TimeOfDay.ToString());

				try
				{
					// The working-set limits are read from Preferences as IntPtr values; a missing
					// or differently typed value throws and is only written to debug output.
					int minMemSet = ((IntPtr)Preferences.GetValue("MinWorkingSet")).ToInt32();
					int maxMemSet = ((IntPtr)Preferences.GetValue("MaxWorkingSet")).ToInt32();

					// Invoke the GC (blocks)...
					GC.Collect();
					
					// ... and wait for any finalizers to run...
					GC.WaitForPendingFinalizers();
					
					// ... before we trim the process size
					if (Environment.OSVersion.Platform == PlatformID.Win32NT) 
						SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, minMemSet, maxMemSet);
				}
				catch (Exception ex)
				{
					DebugOutput.WriteLine("AppUtilities.RefreshMemory(): {0}", 3, ex.Message);
				}
			}
			refreshMemMutex.ReleaseMutex();
		}

		/*	ExecuteURL	*/
		public static bool ExecuteURL(String target)
		{
			bool launchStatus = true;
			try
			{
				// Process.Start passes the target to the shell's default handler. If that throws,
				// Internet Explorer is started through COM, made visible and sent to the target; a
				// failure there is only written to debug output.
				Process.Start(target);
			}
			catch(Exception) 
			{
				try 
				{
					InternetExplorer ie = new InternetExplorerClass();

					((IWebBrowser2)ie).Visible = true;

					// Generate a generic null object since；
					// the OLE Automation InvokeMember() '
					// used by the COM wrapper expects ；
					// to receive a reference to an Object. 
					object nullReference = null;

					((IWebBrowser2)ie).Navigate(target, ref nullReference, 
						         ref nullReference, ref nullReference, ref nullReference);
				}
				catch  (Exception ex)
				{
					DebugOutput.WriteLine("AppUtilities.ExecuteURL() : {0}", 3, ex.Message);
				}
			}
			return launchStatus;
		}

		/*	ExecuteEXE	*/
		public static bool ExecuteEXE(String fileName)
		{
			bool launchStatus = true;
				
			try
			{
				// If the first start throws, a second attempt uses a configured Process object; if
				// that also throws, the method returns false.
				Process.Start(fileName);
			}
			catch(Exception) 
			{
				try
				{
					Process process = new Process();
					process.StartInfo.FileName = fileName;
					process.Start();
				}
				catch (Exception e)
				{
					DebugOutput.WriteLine("AppUtilities.ExecuteEXE(1) : {0}", 3, e.Message);
					launchStatus = false;
				}
			}
			return launchStatus;
		}

		/*	ExecuteEXE	*/
		public static bool ExecuteEXE(String fileName, String args)
		{
			bool launchStatus = true;
			try
			{
				// Same two attempts as ExecuteEXE(fileName), passing args to both.
				Process.Start(fileName, args);
			}
			catch(Exception) 
			{
				try
				{
					Process process = new Process();
					process.StartInfo.FileName = fileName;
					process.StartInfo.Arguments = args;
					process.Start();
				}
				catch (Exception e)
				{
					DebugOutput.WriteLine("AppUtilities.ExecuteEXE(2) : {0}", 3, e.Message);
				}
			}
			return launchStatus;
		}

        /*	XMLParameterParsing	*/
        public static string   XMLParameterParsing(string param)
        {
            return XMLParameterParsing(null, param);
        }

        /*	XMLParameterParsing	*/
        public static string   XMLParameterParsing(ClientDevice device, string param)
        {
            try
            {
                // Replaces $$Name$$ tokens in this order: system folders, then device fields when
                // a device is given, then language settings when the device has a "ViewProcessor".
                // Example: "$$ProgramFiles$$\App" becomes the Program Files folder path followed
                // by \App. Tokens with no source stay in the text. On an exception, the text is
                // returned with the replacements made before it.
                param = param.Replace("$$ApplicationData$$", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
                param = param.Replace("$$CommonApplicationData$$", System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData));
                param = param.Replace("$$CommonProgramFiles$$", System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles));
                param = param.Replace("$$ProgramFiles$$", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles));
                param = param.Replace("$$System$$", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System));


                if (device != null)
                {
                    // A null device property passed to String.Replace removes the token instead of
                    // leaving it.
                    param = param.Replace("$$DeviceIdentifier$$", device.DeviceIdentifier);
                    param = param.Replace("$$PortName$$", device.PortName);
                    param = param.Replace("$$ProductSerialNumber$$", device.ProductSerialNumber);
                    param = param.Replace("$$Model$$", device.Model);
                    param = param.Replace("$$DriverName$$", device.DriverName);
                    param = param.Replace("$$FriendlyName$$", device.FriendlyName);

                    // The view's StringFactory supplies the language, LCID, country and text
                    // direction for the remaining tokens.
                    ViewProcessor viewProcessor = (ViewProcessor)device["ViewProcessor"];

                    if (viewProcessor != null)
                    {
                        param = param.Replace("$$Language$$", viewProcessor.StringFactory.Language);
                        param = param.Replace("$$LCID$$", viewProcessor.StringFactory.LCID.ToString());
                        param = param.Replace("$$Country$$", viewProcessor.StringFactory.Country);
                        param = param.Replace("$$TextDirection$$", viewProcessor.StringFactory.TextDirection);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugOutput.WriteLine("AppUtilities.XMLParameterParsing(): {0}", 3, ex.Message);
            }
            return param;
        }

        /// <summary>
        ///  function that reads a Boolean value from the registry.
        /// </summary>
        /// <param name="key">string the path to the registry key.</param>
        /// <returns>boolean value.</returns>
        public static bool RegistryGetValueBoolean(string key, string name, bool defaultValue)
        {
            // Registry.GetValue returns the default text when the value is missing, and ?? covers
            // a missing key. The text is compared case-insensitively with "true", so "True" from
            // bool.ToString matches. Any other text gives false. So does any exception, such as a
            // non-string value failing the cast, whatever defaultValue is.
            bool outValue = false;

            try
            {
                // A key that does not exist gives null: the default is used as for a missing value.
                string value = (string)Registry.GetValue(key, name, defaultValue.ToString()) ?? defaultValue.ToString();
                if (value.ToLower().Equals("true"))
                {
                    outValue = true;
                }
            }
            catch (Exception ex)
            {
                DebugOutput.WriteLine("AppUtilities.RegistryGetValueBoolean(): {0}", 3, ex.Message);
            }
            return outValue;
        }
		#endregion
	}
}
