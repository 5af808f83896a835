/*
 * Reads the device's product configuration tree and exposes four of its product information
 * strings read-only. The constructor checks the discovery tree, picks the tree version,
 * deserializes the bytes and caches the ProductInformation node, which every property then reads.
 * Writing the tree back is refused with NotSupportedException.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Wrapper of the product configuration tree: model, serial number, firmware and the
	/// device's name.
	/// </summary>
	public class hpLedmProductConfigDyn : LowEndDataModel
	{
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16";

		private static readonly Type[] SupportedTreeTypes = { typeof(ProductConfigDyn) };

		private ProductInformation _productInformation;

		private hpLedmProductConfigDyn()
		{
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		public hpLedmProductConfigDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}
			// When the discovery tree lacks this tree, Supported becomes false and
			// _productInformation stays null, so check Supported before reading the properties.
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
				throw new NotSupportedException("version of ProductConfigDyn tree not supported");
			}
			DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
			// An absent ProductInformation element is replaced by an empty one, so the properties
			// then return null instead of throwing.
			_productInformation = ((ProductConfigDyn) XmlTreeObject).ProductInformation ?? new ProductInformation();
		}

		public override string ExtractXmlData()
		{
			throw new NotSupportedException("set operation not supported with ProductConfigDyn");
		}

		public string MakeAndModel
		{
			get { return _productInformation.MakeAndModel; }
		}

		public string SerialNumber
		{
			get { return _productInformation.SerialNumber; }
		}

		public string FWVersionDate
		{
			get { return _productInformation.FWVersionDate; }
		}

		public string FriendlyName
		{
			get { return _productInformation.FriendlyName; }
		}
	}
}
