using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// Converts between the device's XML pages and their page classes.
	/// </summary>
	public static class Serializer
	{
		public static object FromXml(string xml, Type type)
		{
			using (StringReader reader = new StringReader(xml))
			{
				return new XmlSerializer(type).Deserialize(reader);
			}
		}

		/// <summary>
		/// The page as XML text without declaration and namespace attributes, as the device
		/// serves it.
		/// </summary>
		public static string ToXml(object page, Type type)
		{
			StringBuilder xml = new StringBuilder();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			settings.Indent = true;
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			namespaces.Add(string.Empty, string.Empty);
			using (XmlWriter writer = XmlWriter.Create(xml, settings))
			{
				new XmlSerializer(type).Serialize(writer, page, namespaces);
			}
			return xml.ToString();
		}
	}
}
