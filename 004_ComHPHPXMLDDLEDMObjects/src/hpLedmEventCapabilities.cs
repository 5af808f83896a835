/*
 * Wraps a printer's event capabilities document as a read-only object. The constructor checks the
 * discovery tree, chooses a version, deserializes the bytes into EventCapabilities and wraps the
 * result in EventCapabilitiesHelper1. Each property then forwards to that helper. If the tree is
 * not listed, construction ends with Supported false and no helper.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;
namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Object for representing and dealing with general printer
	/// attributes provided in the Event Capabilites Class.
	/// </summary>
	public class hpLedmEventCapabilities : LowEndDataModel
	{
		/// <summary>
		/// EventCapabilities is the only tree type offered for version selection.
		/// </summary>
		private static readonly System.Type[] SupportedTreeTypes = new System.Type[] {typeof (EventCapabilities)};

		// supported versions
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";
		/// <summary>
		/// Set only in the V1 branch; stays null when Supported is false.
		/// </summary>
		private EventCapabilitiesHelper1 _eventCapObj;

		private hpLedmEventCapabilities()
		{
			Supported = true;
			RegisterVersions = new String[] {V1};
		}

		/// <summary>
		/// Initializes a new hpLedmEventCapabilities object that "knows" how to
		/// work with the data supplied.
		/// </summary>
		/// <param name="treeData">actual data from printer</param>
		/// <param name="discoveryTree">parsed discover tree</param>
		public hpLedmEventCapabilities(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			if (discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}

			// A missing tree returns early with Supported false, before treeData is checked, so a
			// null treeData is allowed in that case.
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
				return;
			}

			if (treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}

			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			// A null TreeTypeVersion or TreeType leads to the NotSupportedException in the else
			// branch.
			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				switch (TreeTypeVersion.Version)
				{
					// Only V1 builds a helper; other Version values leave _eventCapObj null.
					case LEDMVersion.V1:
						_eventCapObj = new EventCapabilitiesHelper1((EventCapabilities) XmlTreeObject);
						break;
				}
			}
			else
			{
				throw new System.NotSupportedException("version of EventCapabilities tree not supported");
			}
		}

		public override string ExtractXmlData()
		{
			// Writing back is not supported; this override always throws NotSupportedException.
			throw new NotSupportedException("This method is not supported for EventCapabilities");
		}

		public Category[] SupportedEventList
		{
			get { return _eventCapObj.SupportedEventList; }
		}

		public DeliveryOption[] DeliveryOptionList
		{
			get { return _eventCapObj.DeliveryOptionList; }
		}

		/// <summary>
		/// The int limits below are returned from the helper without any range check.
		/// </summary>
		public int MaxRetryDuration
		{
			get { return _eventCapObj.MaxRetryDuration; }
		}

		public int MaxPersistentSubscriptions
		{
			get { return _eventCapObj.MaxPersistentSubscriptions; }
		}

		public int ClientURLMaxSize
		{
			get { return _eventCapObj.ClientURLMaxSize; }
		}

		public bool IsEventSubscribeListSupported
		{
			get { return _eventCapObj.IsEventSubscribeListSupported; }
		}
	}
}
