using System;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Builds the internal print tree that asks the device to print one of its own pages.
	/// </summary>
	public class hpLedmInternalPrintDyn : LowEndDataModel
	{
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/internalprintdyn/2008/03/21";

		private static readonly Type[] SupportedTreeTypes = { typeof(InternalPrintDyn) };

		private hpLedmInternalPrintDyn()
		{
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		/// <summary>
		/// Creates an empty tree of the version the device supports.
		/// </summary>
		public hpLedmInternalPrintDyn(hpLedmDiscoveryTree discoveryTree)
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
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			if (TreeTypeVersion == null)
			{
				throw new NotSupportedException("version of InternalPrintDyn tree not supported");
			}
			XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
		}

		public override string ExtractXmlData()
		{
			return SerializeObjectIntoXml();
		}

		/// <summary>
		/// The page to print.
		/// </summary>
		public JobType JobType
		{
			set { ((InternalPrintDyn) XmlTreeObject).JobType = value; }
		}
	}
}
