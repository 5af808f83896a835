using System.IO;
using System.Xml;

namespace Tools.XMLConfig
{
	/// <summary>
	/// One XML configuration file. A file that does not exist gives no nodes.
	/// </summary>
	public class XmlConfig
	{
		private string _fileName;
		private XmlDocument _document;

		public XmlConfig(string fileName)
		{
			_fileName = fileName;
			if (File.Exists(fileName))
			{
				_document = new XmlDocument();
				_document.Load(fileName);
			}
		}

		public string ConfigFileName
		{
			get { return _fileName; }
		}

		/// <summary>
		/// The root element, or null.
		/// </summary>
		public XmlNode GetRootNode()
		{
			return _document == null ? null : _document.DocumentElement;
		}

		/// <summary>
		/// The first node that the XPath, relative to the root element, selects; or null.
		/// </summary>
		public XmlNode GetNode(string xpath)
		{
			XmlNode root = GetRootNode();
			return root == null ? null : root.SelectSingleNode(xpath);
		}
	}
}
