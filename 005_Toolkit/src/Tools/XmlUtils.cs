using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace Tools.Utilities
{
	/// <summary>
	/// Typed values of the toolbox's XML data and name/value tables of XML objects' fields.
	/// A value element is &lt;Value name="KEY" type="TYPE"&gt;TEXT&lt;/Value&gt;: without a name
	/// attribute the element name is the key; TYPE is string (default), bool, int, short, long,
	/// byte, sbyte, double, IntPtr or ArrayList (the child elements, each typed the same way).
	/// </summary>
	public static class XmlUtils
	{
		/// <summary>
		/// Puts every value element of the list into the table, replacing existing keys.
		/// </summary>
		public static void XMLElementToDataTypeHash(Hashtable hash, XmlNode list)
		{
			XMLElementToDataTypeHash(hash, list, string.Empty);
		}

		/// <summary>
		/// As above; with a booleanAttrName, only the elements whose attribute of that name is
		/// true are taken.
		/// </summary>
		public static void XMLElementToDataTypeHash(Hashtable hash, XmlNode list, string booleanAttrName)
		{
			foreach (XmlNode node in list.ChildNodes)
			{
				if (node.NodeType != XmlNodeType.Element)
					continue;
				if (booleanAttrName != null && booleanAttrName.Length > 0)
				{
					XmlAttribute flag = node.Attributes[booleanAttrName];
					if (flag == null || !bool.Parse(flag.Value))
						continue;
				}
				XmlAttribute name = node.Attributes["name"];
				hash[name != null ? name.Value : node.Name] = ProcessXMLElementValue(node, string.Empty);
			}
		}

		/// <summary>
		/// The value of one element, typed by its type attribute, or by defaultType when it has
		/// none (string when that is empty).
		/// </summary>
		public static object ProcessXMLElementValue(XmlNode node, string defaultType)
		{
			XmlAttribute typeAttr = node.Attributes == null ? null : node.Attributes["type"];
			string type = typeAttr != null ? typeAttr.Value : defaultType;
			string text = node.InnerText;

			switch (type)
			{
				case "bool": return bool.Parse(text.Trim());
				case "int": return int.Parse(text, CultureInfo.InvariantCulture);
				case "short": return short.Parse(text, CultureInfo.InvariantCulture);
				case "long": return long.Parse(text, CultureInfo.InvariantCulture);
				case "byte": return byte.Parse(text, CultureInfo.InvariantCulture);
				case "sbyte": return sbyte.Parse(text, CultureInfo.InvariantCulture);
				case "double": return double.Parse(text, CultureInfo.InvariantCulture);
				case "IntPtr": return new IntPtr(long.Parse(text, CultureInfo.InvariantCulture));
				case "ArrayList":
					ArrayList values = new ArrayList();
					foreach (XmlNode child in node.ChildNodes)
					{
						if (child.NodeType == XmlNodeType.Element)
							values.Add(ProcessXMLElementValue(child, string.Empty));
					}
					return values;
				default: return text;
			}
		}

		/// <summary>
		/// Adds the set value fields of an XML object to the collection as prefix + field name,
		/// the names the device's settings page takes (for example PlainMediaTypeFusing).
		/// A &lt;X&gt;Specified flag is not sent, and X only while the flag is true; with
		/// processSubTree the fields of child objects follow under prefix + their field name.
		/// A null object adds nothing. error is null, or "905" when the fields cannot be read.
		/// </summary>
		public static void XMLElementsToCollection(object obj, FieldInfo[] fields, NameValueCollection nv, string prefix, bool processSubTree, out string error)
		{
			error = null;
			if (obj == null)
				return;
			try
			{
				foreach (FieldInfo field in fields)
				{
					if (!IsSet(obj, field))
						continue;
					object value = field.GetValue(obj);
					if (value == null)
						continue;
					if (Type.GetTypeCode(field.FieldType) != TypeCode.Object)
					{
						nv[prefix + field.Name] = value is bool ? XmlConvert.ToString((bool)value) : Convert.ToString(value, CultureInfo.InvariantCulture);
					}
					else if (processSubTree && !field.FieldType.IsArray)
					{
						XMLElementsToCollection(value, field.FieldType.GetFields(), nv, prefix + field.Name, true, out error);
						if (error != null)
							return;
					}
				}
			}
			catch (Exception ex)
			{
				DebugOutput.WriteLine("XmlUtils.XMLElementsToCollection(): {0}", 1, ex.Message);
				error = "905";
			}
		}

		/// <summary>
		/// The set value fields of an XML object by field name, each keeping its field type.
		/// msg is null, or the reason the fields cannot be read.
		/// </summary>
		public static Hashtable XMLElementsToHash(object obj, out string msg)
		{
			Hashtable hash = new Hashtable();
			msg = null;
			try
			{
				foreach (FieldInfo field in obj.GetType().GetFields())
				{
					if (IsSet(obj, field) && Type.GetTypeCode(field.FieldType) != TypeCode.Object)
						hash[field.Name] = field.GetValue(obj);
				}
			}
			catch (Exception ex)
			{
				msg = ex.Message;
			}
			return hash;
		}

		/// <summary>
		/// False for a &lt;X&gt;Specified flag itself and for X while its flag is false.
		/// </summary>
		private static bool IsSet(object obj, FieldInfo field)
		{
			if (field.Name.EndsWith("Specified") && field.FieldType == typeof(bool)
				&& obj.GetType().GetField(field.Name.Substring(0, field.Name.Length - 9)) != null)
				return false;
			FieldInfo specified = obj.GetType().GetField(field.Name + "Specified");
			return specified == null || specified.FieldType != typeof(bool) || (bool)specified.GetValue(obj);
		}
	}
}
