using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary> This class encapsulates the SubscriptionList tree. The class deserializes the
	/// xml data that represents the SubscriptionList tree when a new instance of this
	/// class is created. Any operation that needs to get information about an SNMP 
	/// variable contained in the tree should be exposed in this class.
	/// 
	/// The data from subscribing for Events that are sent to a device related to a specific 
	/// service is encapsulated in EventSubscription objects. The purpose of the SubscriptionList 
	/// tree is to keep track of the subscriptions related to each service.
	/// </summary>
	public class hpLedmSubscriptionList : LowEndDataModel
	{
		/// <summary>
		/// Namespace of the only event subscription schema this wrapper registers; it goes into
		/// RegisterVersions for version matching.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";

		private static readonly Type[] SupportedTreeTypes = {
		typeof(Com.HP.HPXML.DD.LEDMObjects.Eventing.SubscriptionList)
	};

		private SubscriptionListHelper1 _subscriptionListObj;

		/// <summary>
		/// Starts out Supported and registers V1. The public constructor can later clear Supported
		/// when the discovery tree does not list this tree.
		/// </summary>
		private hpLedmSubscriptionList()
		{
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		/// <summary> This constructor takes the tree xml data and the discovery tree as arguments. 
		/// The argument represents the tree that contains information of the status table variables.
		/// 
		/// </summary>
		/// <param name="treeData"> The xml data of the produce status alert table tree
		/// </param>
		/// <param name="discoveryTree"> Discovery tree containing information about the device including supported trees and versions.
		/// </param>
		public hpLedmSubscriptionList(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			if (discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}
			// A device that does not list this tree is not an error. The object stays with
			// Supported false and no helper, so SubscriptionList and GetSubscription throw
			// NullReferenceException if called on it.
			if (!discoveryTree.DoesTreeExist(this.GetType()))
			{
				Supported = false;
				return;
			}
			// The null check on treeData comes after the existence check, so a null payload is
			// accepted for a device that lacks the tree.
			if (treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
				switch (TreeTypeVersion.Version)
				{
					
					// Only V1 builds a helper. Any other matched version leaves
					// _subscriptionListObj null through the default branch.
					case LowEndDataModel.LEDMVersion.V1:
						this._subscriptionListObj = new SubscriptionListHelper1((Eventing.SubscriptionList) this.XmlTreeObject);
						break;
					
					default: 
						break;
					
				}
			}
			else
			{
				throw new System.NotSupportedException("version of SubscriptionList tree not supported");
			}
		}
		
		public override string ExtractXmlData()
		{
			throw new System.Exception("set operation not supported with SubscriptionList");
		}
		
		public EventSubscription[] SubscriptionList
		{
			get
			{
				// Returns the deserialized Subscription array as it stands, so callers see and can
				// change the tree's own array.
				return _subscriptionListObj.SubscriptionList.Subscription;
			}
			
		}
		
		public SubscriptionDetails GetSubscription(System.String subscriptionID)
		{
			return _subscriptionListObj.GetSubscription(subscriptionID);
		}
	}
}
