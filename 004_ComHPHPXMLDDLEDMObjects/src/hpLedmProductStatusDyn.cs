using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>This class encapsulates the Product Status Dynamic tree and provides interface 
	/// to the tree so that user need not know about the xml structure to 
	/// utilize the information contained in the tree. The class deserializes the 
	/// xml data that represents the Product Status Dynamic tree when a new instance 
	/// of this class is instantiated. 
	/// 
	/// The Product Status Dynamic tree contains  information about the status of an HP 
	/// device. The tree represents the status of a device through an array of 
	/// short ProductStatus and an array of full ProductStatus. The status of a device can
	/// also be represented through an array of Alerts.
	/// 
	/// 
	/// The dynamic product status tree contains  information about the dynamic status of the
	/// device engine and input/output channel state. Depending on the device, the engine can be
	/// that of a printer, scanner, sender, or fax. 
	/// 
	/// The dynamic product status tree contains the following top-level list types: 
	/// ProductStatus Type- a list of entries that contain information providing specific status 
	///                      about the device.
	/// Alert Type - a list of entries that represent multiple status alerts, which indicate system or 
	/// subsystem information and operator intervention.
	/// 
	/// If a device does not return Modification Number, LEDM uses active alert number as modification number.
	/// </summary>
	public class hpLedmProductStatusDyn : LowEndDataModel
	{
		/// <summary>
		/// Namespace of the only dynamic status schema this wrapper registers for version matching.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productstatusdyn/2007/10/31";

		private static readonly Type[] SupportedTreeTypes = {
		typeof(Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusDyn)
	};

		private ProductStatusDynHelper1 _statusTreeObj;

		

		private hpLedmProductStatusDyn()
		{
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		
		/// <summary> This constructor takes the tree xml data and the discovery tree as arguments. 
		/// The argument represents the tree that contains information of the status table variables.
		/// 
		/// </summary>
		/// <param name="treeData"> The xml data of the status table tree
		/// </param>
		/// <param name="discoveryTree"> Discovery tree containing information about the device including supported trees and versions.
		/// </param>
		public hpLedmProductStatusDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			if (discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}
			// When the discovery tree lacks this tree, construction ends early with Supported
			// false and _statusTreeObj null. Every property below then throws
			// NullReferenceException instead of returning empty data.
			if (!discoveryTree.DoesTreeExist(this.GetType()))
			{
				Supported = false;
				return;
			}
			// The null check on treeData runs only once the tree is known to exist.
			if (treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}
			// Picks a matching type from SupportedTreeTypes using the registered namespaces and
			// the discovery tree. If nothing matches, TreeTypeVersion or its TreeType stays null
			// and the else branch throws NotSupportedException.
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// Deserialization has to come before the switch, because the helper is built by
				// casting XmlTreeObject to ProductStatusDyn.
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
				switch (TreeTypeVersion.Version)
				{
					
					// Only V1 has a helper. If another version were registered without a case
					// here, the properties would dereference null.
					case LowEndDataModel.LEDMVersion.V1: 
						this._statusTreeObj = new ProductStatusDynHelper1((ProductStatusDyn) this.XmlTreeObject);
						break;
					
					default: 
						break;
					
				}
			}
			else
			{
				throw new System.NotSupportedException("version of ProductStatusDyn tree not supported");
			}
		}
		
		
		public override string ExtractXmlData()
		{
			throw new System.Exception("set operation not supported with ProductStatusDyn");
		}
		
		/// <summary>
		/// Get the list of status entries.
		/// This list is populated from the product status table in the tree.
		/// <example>
		/// foreach (hpLedmProductStatusDyn.StatusEntry e in g.StatusEntries)
        ///	{
        ///	     Console.WriteLine("" + e.key + ":" + e.value);
        ///	}
		/// </example>
		/// </summary>
		public System.Collections.ArrayList StatusEntries
		{
			get
			{
				return _statusTreeObj.StatusEntries;
			}
			
		}
		
		/// <summary>
		/// If the ProductStatusDyn tree has Modification Number, it then reads the number from the tree.
		/// Otherwise, ModificationNumber reads the active alert number;.In 
		/// which "Active Alert" is defined as at least one alert in the Alert Table 
		/// has category attribute with value "CurrentAlert" or "CurrentStickyAlert". In the case
		/// that there is no alert in the table has category attribute with value "CurrentAlert" or
		/// "CurrentStickyAlert", then its active alert number is equal to 0.
		/// </summary>
		/// <value> ModificationNumber </value>
		public System.String ModificationNumber
		{
			get
			{
				// Which value is returned (the tree's own number or the active alert count) is
				// decided inside the helper. This property only forwards it.
				return _statusTreeObj.ModificationNumber;
			}

		}

        public Alert[] AlertTable
        {
            get
            {
                return _statusTreeObj.AlertTable;
            }

        }
	
	}

}
