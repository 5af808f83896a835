using System;
using System.IO;
using System.Collections;

using Tools.XMLConfig;

namespace Toolkit.AppTools
{
	/// <summary>
	/// Holds the manifest values, debugging values and error strings.
	/// </summary>
	public class Preferences
	{
		// Hashtables for manifest values and error strings
		private static Hashtable hashDebugging = new Hashtable();	
		/// <summary>
		/// Static tables shared by every caller in the process; the Load methods fill them from
		/// files.
		/// </summary>
		private static Hashtable hashManifest = new Hashtable();	
		private static Hashtable hashErrorList = new Hashtable();	

		// Debugging manifest as name value pairs
		public static object GetDebug(object key)
		{
			// A null key throws ArgumentNullException from Hashtable.Contains. A missing key and a
			// stored null both return null.
			if (hashDebugging.Contains(key))
				return hashDebugging[key];
			else
				return null;
		}

		// Values as name value pairs
		public static object GetValue(object key)
		{
			if (hashManifest.Contains(key))
				return hashManifest[key];
			else
				return null;
		}

		public static void SetValue(object key, object value)
		{
			// Adds or overwrites the entry; later GetValue calls, including page-type lookups in
			// DynamicData, see the new value.
			hashManifest[key] = value;
		}

		// Error strings as name value pairs
		public static object GetErrorResource(object key)
		{
			if (hashErrorList.Contains(key))
				return hashErrorList[key];
			else
				return null;
		}

		// Returns the whole hash table of key/values
		public static Hashtable GetErrorList()
		{
			// Returns the live table, not a copy, so changes made by callers affect
			// GetErrorResource.
			return hashErrorList;
		}


		/// <summary>
		/// Initialize the Debugging value list hashtable with the manifest file
		/// </summary>
		public static bool LoadXmlManifestDebugging(string filePath)
		{
			// Load the manifest file into an instance of an XmlConfig object
			XmlConfig xmlManifest = new XmlConfig(filePath + Path.DirectorySeparatorChar + "manifest.xml");
			// filePath is a folder; both manifest loaders read the same manifest.xml, from its
			// "Debugging" and "ValueList" sections.
			return AppUtilities.LoadHashFromInstance(hashDebugging, xmlManifest, "Debugging");
		}

		/// <summary>
		/// Initialize the Value list hashtable with the manifest file
		/// </summary>
		public static bool LoadXmlManifestValueList(string filePath)
		{
			// Load the manifest file into an instance of an XmlConfig object
			XmlConfig xmlManifest = new XmlConfig(filePath + Path.DirectorySeparatorChar + "manifest.xml");
			return AppUtilities.LoadHashFromInstance(hashManifest, xmlManifest, "ValueList");
		}

		/// <summary>
		/// Initialize the ErrorList hashtable with the errorlist file
		/// </summary>
		public static bool LoadXmlErrorList(string filePath)
		{
			// Load the errorlist file into an instance of an XmlConfig object
			XmlConfig xmlErrorList = new XmlConfig(filePath + Path.DirectorySeparatorChar + "errorlist.xml");
			return AppUtilities.LoadHashFromInstance(hashErrorList, xmlErrorList, "ErrorList");
		}
	}
}
