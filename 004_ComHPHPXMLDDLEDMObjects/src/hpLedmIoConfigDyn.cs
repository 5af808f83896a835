using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Wrapper of the IO configuration tree: MAC address, IPv4 address and the IPv6 addresses in
	/// the form of the tree's version.
	/// </summary>
	public class hpLedmIoConfigDyn : LowEndDataModel
	{
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/1.0";
		private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/1.5";

		private static readonly Type[] SupportedTreeTypes = { typeof(IoConfigDyn1), typeof(IoConfigDyn2) };

		private hpLedmIoConfigDyn()
		{
			Supported = true;
			RegisterVersions = new string[] { V1, V2 };
		}

		public hpLedmIoConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
				return;
			}
			if (treeData == null)
			{
				throw new InvalidOperationException("treeData parameter cannot be null");
			}
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			if (TreeTypeVersion == null)
			{
				throw new NotSupportedException("version of IoConfigDyn tree not supported");
			}
			DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
		}

		public override string ExtractXmlData()
		{
			throw new NotSupportedException("set operation not supported with IoConfigDyn");
		}

		/// <summary>
		/// v1_0 or v1_5: which of the two IPv6 lists the tree has.
		/// </summary>
		public LEDMVersion Version
		{
			get { return TreeTypeVersion.Version; }
		}

		public string HardwareAddress
		{
			get { return ((IoConfigDyn) XmlTreeObject).HardwareAddress; }
		}

		public string Ipv4Address
		{
			get { return ((IoConfigDyn) XmlTreeObject).IPv4Address; }
		}

		/// <summary>
		/// The IPv6 addresses of a version 1.0 tree; empty for a tree of the other version.
		/// </summary>
		public IPConfig1[] GetIpv6IPConfigList()
		{
			IoConfigDyn1 tree = XmlTreeObject as IoConfigDyn1;
			return tree != null && tree.IPv6Network != null ? tree.IPv6Network : new IPConfig1[0];
		}

		/// <summary>
		/// The IPv6 addresses of a version 1.5 tree; empty for a tree of the other version.
		/// </summary>
		public IPConfig2[] GetIpv6IPConfigList2()
		{
			IoConfigDyn2 tree = XmlTreeObject as IoConfigDyn2;
			return tree != null && tree.IPv6Network != null ? tree.IPv6Network : new IPConfig2[0];
		}
	}
}
