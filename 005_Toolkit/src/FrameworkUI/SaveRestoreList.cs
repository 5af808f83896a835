using System;
using System.Xml;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// Get save/restore xml information
	/// </summary>
	public class SaveRestoreList
	{
		private Tools.XMLConfig.XmlConfig xmlInstance;
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="documentFileName">save/restore xml file name</param>
		public SaveRestoreList(string documentFileName)
		{		
			xmlInstance = new Tools.XMLConfig.XmlConfig(documentFileName);
		}

		/// <summary>
		/// Get the save/restore xml information
		/// </summary>
		/// <param name="pageName">save/restore page name</param>
		public string GetXMLPage( string pageName )
		{
			// The XML is parsed once, in the constructor. File existence is rechecked on every
			// call, and empty is returned if the file is gone.
			if (System.IO.File.Exists(xmlInstance.ConfigFileName))
			{
				XmlNode rootNode = xmlInstance.GetRootNode();
				if(null != rootNode )
				{
					for (int i = 0; i < rootNode.ChildNodes.Count; i++)
					{
						XmlNode childNode = rootNode.ChildNodes.Item(i);
						// Every child of the root must have a "name" attribute, or this throws.
						// The match is exact and the first match wins. Only the element's inner
						// XML is returned.
						if (pageName.Equals(childNode.Attributes["name"].InnerText.ToString()))
						{
							return childNode.InnerXml.ToString();
						}
					}
				}
			}
			return string.Empty;
		}
	}
    /// <summary>
    /// Utility to decode URL.
    /// </summary>
    public class URLDecoder
    {
        /// <summary>
        /// URL Decoder
        /// </summary>
        public URLDecoder() 
        {
        }

        /// <summary>
        /// Decode URL
        /// </summary>
        /// <param name="url">"encoded" url string</param>
        /// <returns> decoded url</returns>
        public static string Decode(string url)
        {
            // "+" becomes a space and %XX escapes are decoded as UTF-8. Null stays null.
            return System.Web.HttpUtility.UrlDecode(url);
        }
    }
}
