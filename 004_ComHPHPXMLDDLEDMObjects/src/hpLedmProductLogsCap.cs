/*
 * Reads the device's product logs capabilities tree and exposes the URL for clearing the colour
 * usage job log through a version 1 helper. The constructor validates the discovery tree, chooses
 * the tree version, deserializes the bytes and then wraps the result. Writing the tree back is
 * refused.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Wrapper of the product logs capabilities tree.
	/// </summary>
	public class hpLedmProductLogsCap : LowEndDataModel
	{
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16";

		private static readonly Type[] SupportedTreeTypes = { typeof(ProductLogsCap) };

		private ProductLogsCapHelper1 _productLogsCapTreeObj;

		private hpLedmProductLogsCap()
		{
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		public hpLedmProductLogsCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			// Returns early with Supported false when the device lacks this tree; the helper then
			// stays null, so read ClearColorUsageJobLogUrl only when Supported is true.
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
				throw new NotSupportedException("version of ProductLogsCap tree not supported");
			}
			DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
			// The cast relies on the chosen version's type being ProductLogsCap, the only entry in
			// SupportedTreeTypes.
			_productLogsCapTreeObj = new ProductLogsCapHelper1((ProductLogsCap) XmlTreeObject);
		}

		public override string ExtractXmlData()
		{
			throw new NotSupportedException("set operation not supported with ProductLogsCap");
		}

		/// <summary>
		/// The URL at which the colour usage job log is cleared.
		/// </summary>
		public string ClearColorUsageJobLogUrl
		{
			get { return _productLogsCapTreeObj.ClearColorUsageJobLogUrl; }
		}
	}
}
