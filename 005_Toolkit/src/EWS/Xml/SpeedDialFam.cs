/*
 * XmlSerializer mapping for a fax phone book: a root element holding SpeedDialEntry items, each a
 * single entry or a group, with EntryID as an attribute.
 */
using System.Xml;
using System.Windows.Forms;

namespace Toolkit.EWS.Xml
{
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class FaxPhoneBook
	{
		[System.Xml.Serialization.XmlArrayItemAttribute("SpeedDialEntry", IsNullable=false)]
		public SpeedDialEntryDefinitions[] SpeedDials;
	}

	public class SpeedDialEntryDefinitions 
	{
		public string Name;

		public bool Group;

		public string GroupEntries;

		public string FaxNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public short EntryID;

		/// <summary>
		/// XmlSerializer writes the EntryID attribute only when this is true, and on read it sets
		/// this to show whether EntryID was present.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EntryIDSpecified;
	}
}
