using System.Collections;
using System;
using System.IO;
using System.Xml;
using Tools.XMLConfig;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// This maps driver name to category name, and _productDir maps driver name to the folder of
	/// its DriverList.xml. The first folder to list a driver wins. Only immediate subfolders of
	/// basePath are scanned.
	/// </summary>
	public class DriverListMap : Hashtable
	{
		Hashtable _productDir = new Hashtable();

		/// <summary>
		/// Instantiates a new DriverListMap object. loop throughs all product directories, calls LoadDriverList()
		/// </summary>
		/// <param name="basePath">The path holding the product directories to read from</param>
		public DriverListMap(string basePath)
		{
			DirectoryInfo dirInfo = new DirectoryInfo(basePath);
			
			if(dirInfo.Exists)
			{
				string[] directories = Directory.GetDirectories(basePath);
                
				foreach(string directoryName in directories)
				{
					FileInfo fileInfo = new FileInfo(directoryName + Path.DirectorySeparatorChar + "DriverList.xml");
					if(fileInfo.Exists)
					{
						LoadDriverList(fileInfo);
					}
				}
			}
		}
        
		/// <summary>
		/// Loads the list of drivers of a specific product
		/// </summary>
		/// <param name="fileInfo">a FileInfo object for the DriverList.xml to read from</param>
		public void LoadDriverList(FileInfo fileInfo)
		{
			try
			{
				if(File.Exists(fileInfo.FullName))
				{
					XmlConfig xmlConfig = new XmlConfig(fileInfo.FullName);

					XmlNode listNode = xmlConfig.GetNode("DriverList"); 

					if(null != listNode)
					{
						for(int i = 0; i < listNode.ChildNodes.Count; i++)
						{
							XmlNode driverCategoryNode = listNode.ChildNodes.Item(i);
							// A category without a "name" attribute throws into the catch below.
							// Entries added before it stay, and the rest of that file is skipped.
							string categoryName = driverCategoryNode.Attributes["name"].InnerText.ToString();

							for(int j = 0; j < driverCategoryNode.ChildNodes.Count; j++)
							{

								XmlNode driverNode = driverCategoryNode.ChildNodes.Item(j);
								string driverName = driverNode.InnerText.ToString();

								// Both tables are updated together, so GetProductDir answers for
								// every key in this map.
								if(!Contains(driverName))
								{
									Add(driverName, categoryName);
									_productDir.Add(driverName, fileInfo.DirectoryName);
								}

							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Tools.Utilities.ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message + ",\r\n\r\nStack trace:\r\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Gets the product path of a specific driver
		/// </summary>
		/// <param name="driverName">the name of the driver to look up</param>
		/// <returns>a path string containing the product path the driver is listed for</returns>
		public string GetProductDir(string driverName)
		{
			if(_productDir.Contains(driverName))
				return (string)_productDir[driverName];
			else
				return null;
		}
	}

}
