/*
 * Maps the discovery document for XmlSerializer. The root holds two unwrapped runs of entries, one
 * per supported tree and one per supported interface. Each entry gives a link, a resource type and
 * a revision, all kept as plain strings.
 */
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// The device's list of LEDM trees and interfaces (/DevMgmt/DiscoveryTree.xml).
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/2007/09/21", IsNullable = false)]
	public class DiscoveryTree
	{
		/// <summary>
		/// The entries repeat directly under the root; with none, the array is null, not empty.
		/// </summary>
		[XmlElement("SupportedTree")]
		public SupportedTree[] SupportedTree { get; set; }

		[XmlElement("SupportedIfc")]
		public SupportedIfc[] SupportedIfc { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
	public class SupportedTree
	{
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string ResourceURI { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string ResourceType { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string Revision { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
	public class SupportedIfc
	{
		/// <summary>
		/// Unlike its siblings, ManifestURI has no namespace override, so it is read from the
		/// class's ledm namespace. ResourceType and Revision must come from the dictionaries
		/// namespace.
		/// </summary>
		public string ManifestURI { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string ResourceType { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string Revision { get; set; }
	}
}
