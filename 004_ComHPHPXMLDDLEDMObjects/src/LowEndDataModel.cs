using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Base of the LEDM tree wrappers. A wrapper registers the schema namespaces (revisions) it
	/// knows, one per version; the discovery tree tells which of them the device has, and the
	/// highest one found picks the type the tree's XML is read into.
	/// </summary>
	public abstract class LowEndDataModel : XmlDataModel
	{
		/// <summary>
		/// The version is the index of the registered revision. v1_0 and v1_5 are other names
		/// of V1 and V2.
		/// </summary>
		public enum LEDMVersion
		{
			V1,
			V2,
			v1_0 = V1,
			v1_5 = V2
		}

		/// <summary>
		/// The type a tree is read into and the version it belongs to.
		/// </summary>
		protected class TreeVersion
		{
			public Type TreeType;
			public LEDMVersion Version;

			public TreeVersion(Type treeType, LEDMVersion version)
			{
				TreeType = treeType;
				Version = version;
			}
		}

		public bool Supported { get; protected set; }

		protected string[] RegisterVersions { get; set; }

		protected string[][] RegisterInterfaceVersions { get; set; }

		protected object XmlTreeObject { get; set; }

		/// <summary>
		/// Null until a registered version is found on the device.
		/// </summary>
		protected TreeVersion TreeTypeVersion { get; set; }

		/// <summary>
		/// Picks the highest registered revision that the discovery tree lists for this tree.
		/// Devices may write the revision in another case than the schema, so case is ignored.
		/// </summary>
		protected void DetermineBestTreeVersion(Type[] treeTypes, hpLedmDiscoveryTree discoveryTree)
		{
			PickVersion(treeTypes, discoveryTree.GetSupportedDeviceTreeVersions(GetType()));
		}

		/// <summary>
		/// As DetermineBestTreeVersion, for an interface listed in the discovery tree.
		/// </summary>
		protected void DetermineBestInterfaceVersion(Type[] interfaceTypes, hpLedmDiscoveryTree discoveryTree)
		{
			PickVersion(interfaceTypes, discoveryTree.GetSupportedDeviceInterfaceVersions(GetType()));
		}

		/// <summary>
		/// Picks the highest registered interface version whose namespaces the device all
		/// advertises. TreeType stays null: the interface is reached through its manifest.
		/// </summary>
		protected void DetermineBestInterfaceVersion(string[] advertisedNamespaces)
		{
			TreeTypeVersion = null;
			if (advertisedNamespaces == null || RegisterInterfaceVersions == null)
			{
				return;
			}
			for (int i = RegisterInterfaceVersions.Length - 1; i >= 0; i--)
			{
				bool all = true;
				foreach (string ns in RegisterInterfaceVersions[i])
				{
					all = all && Contains(advertisedNamespaces, ns);
				}
				if (all)
				{
					TreeTypeVersion = new TreeVersion(null, (LEDMVersion) i);
					return;
				}
			}
		}

		private void PickVersion(Type[] types, IList deviceVersions)
		{
			TreeTypeVersion = null;
			for (int i = RegisterVersions.Length - 1; i >= 0; i--)
			{
				if (Contains(deviceVersions, RegisterVersions[i]))
				{
					TreeTypeVersion = new TreeVersion(types[i], (LEDMVersion) i);
					return;
				}
			}
		}

		private static bool Contains(IList values, string wanted)
		{
			foreach (object value in values)
			{
				if (string.Equals(value as string, wanted, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reads the tree's XML into an object of the given type; it becomes XmlTreeObject.
		/// </summary>
		protected void DeserializeXmlIntoObject(byte[] treeData, Type treeType)
		{
			using (MemoryStream stream = new MemoryStream(treeData))
			{
				XmlTreeObject = new XmlSerializer(treeType).Deserialize(stream);
			}
		}

		/// <summary>
		/// Writes XmlTreeObject as an XML document (UTF-8).
		/// </summary>
		protected string SerializeObjectIntoXml()
		{
			using (MemoryStream stream = new MemoryStream())
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Encoding = new UTF8Encoding(false);
				using (XmlWriter writer = XmlWriter.Create(stream, settings))
				{
					new XmlSerializer(XmlTreeObject.GetType()).Serialize(writer, XmlTreeObject);
				}
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}
	}
}
