/*
 * Wraps a printer's consumable configuration capability document as a read-only object.
 * Construction checks the parsed discovery tree, picks a tree version, deserializes the raw bytes
 * into a ConsumableConfigCap object and wraps that object in a ConsumableConfigCapHelper1. Every
 * public property and method then forwards straight to that helper, so all real lookups live
 * there. If the discovery tree does not list this type, construction stops early with Supported
 * set to false and no helper is built. ExtractXmlData always throws, so nothing can be written
 * back.
 */
using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Object for representing and dealing with general
	/// consumable configuration attributes provided in the Consumable Configuration
	/// Capability Class.
	/// </summary>
	public class hpLedmConsumableConfigCap : LowEndDataModel
	{
		/// <summary>
		/// Only one candidate type is offered to DetermineBestTreeVersion, so ConsumableConfigCap
		/// is the only tree type that can be chosen.
		/// </summary>
		private static readonly System.Type[] SupportedTreeTypes = new System.Type[] {typeof (ConsumableConfigCap)};


		// supported versions
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/consumableconfigcap/2007/11/19";
		/// <summary>
		/// Target of every forwarding member below; assigned only in the V1 branch of the
		/// constructor and left null when Supported is false.
		/// </summary>
		private ConsumableConfigCapHelper1 _consumableConfigCapObj;

		/// <summary>
		/// Runs first through this() in the public constructor: it starts the object as supported
		/// and registers V1 as the sole version, and the public constructor may then clear
		/// Supported.
		/// </summary>
		private hpLedmConsumableConfigCap()
		{
			Supported = true;
			RegisterVersions = new String[] {V1};
		}

		/// <summary>
		/// Initializes a new hpLedmConsumableConfigCap object that "knows" how to
		/// work with the data supplied.
		/// </summary>
		/// <param name="treeData">actual data from printer</param>
		/// <param name="discoveryTree">parsed discover tree</param>
		public hpLedmConsumableConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
			: this()
		{
			// The discovery tree is checked before anything else because DoesTreeExist is called
			// on it next; a null value raises InvalidOperationException rather than
			// ArgumentNullException.
			if (discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}

			// An absent tree is not an error: the object returns with Supported false before
			// treeData is checked, so a null treeData is accepted in that case.
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				Supported = false;
				return;
			}

			if (treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}

			// The chosen type and version are read back from TreeTypeVersion in the next step.
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			// Both TreeTypeVersion and its TreeType must be non-null; if either is null, the else
			// branch throws NotSupportedException.
			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// Deserialization must happen before the switch, because the helper is built from
				// XmlTreeObject cast to ConsumableConfigCap.
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				switch (TreeTypeVersion.Version)
				{
					// V1 is the only case, so any other Version value leaves
					// _consumableConfigCapObj null.
					case LEDMVersion.V1:
						_consumableConfigCapObj = new ConsumableConfigCapHelper1((ConsumableConfigCap) XmlTreeObject);
						break;
				}
			}
			else
			{
				throw new System.NotSupportedException("version of ConsumableConfigCap tree not supported");
			}
		}

		public override string ExtractXmlData()
		{
			// The object is read-only; this override always throws a plain System.Exception.
			throw new System.Exception("set operation not supported with this object");
		}

		/// <summary>
		/// The Hashtable range members return whatever the helper builds; their keys and values are
		/// defined there.
		/// </summary>
		public Hashtable NumOfUserReplaceableConsumablesRange
		{
			get { return _consumableConfigCapObj.NumOfUserReplaceableConsumablesRange; }
		}

		public Hashtable NumOfNonUserReplaceableConsumablesRange
		{
			get { return _consumableConfigCapObj.NumOfNonUserReplaceableConsumablesRange; }
		}

		public Hashtable DefaultConsumableLowThresholdRange
		{
			get { return _consumableConfigCapObj.DefaultConsumableLowThresholdRange; }
		}

		/// <summary>
		/// A single count for the whole capability tree, unlike the per-consumable queries below.
		/// </summary>
		public int NumOfConsumableTypesWithDifferentSupportOptions
		{
			get { return _consumableConfigCapObj.NumOfConsumableTypesWithDifferentSupportOptions; }
		}

		public BrandOptions[] BrandSupport
		{
			get { return _consumableConfigCapObj.BrandSupport; }
		}

		/// <summary>
		/// Each per-consumable query passes its ConsumableLabelCodes argument to the helper
		/// unchanged; ConsumableLabelCodeSupport returns an array of the same code type.
		/// </summary>
		public BrandOptions[] BrandSupportByConsumable(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.BrandSupportByConsumable(consumableCode);
		}

		public Hashtable CartridgeMemoryTagData1Range(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.CartridgeMemoryTagData1Range(consumableCode);
		}

		public Hashtable CartridgeMemoryTagData2Range(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.CartridgeMemoryTagData2Range(consumableCode);
		}

		public Hashtable CartridgeMemoryTagControlRange(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.CartridgeMemoryTagControlRange(consumableCode);
		}

		public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrandSupport(
			ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableAcceptibilitySubBrandSupport(consumableCode);
		}

		public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClassSupport(
			ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableAcceptibilitySegmentClassSupport(consumableCode);
		}

		public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradabilitySupport(
			ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableAcceptibilityUpgradabilitySupport(consumableCode);
		}

		public ConsumableContentType[] ConsumableContentTypeSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableContentTypeSupport(consumableCode);
		}

		/// <summary>
		/// The string-length queries return the helper's int unchanged, with no range check here.
		/// </summary>
		public int ConsumableFamilyNameStringLength(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableFamilyNameStringLength(consumableCode);
		}

		public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptorSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableKeyingDescriptorSupport(consumableCode);
		}

		public ConsumableLabelCodes[] ConsumableLabelCodeSupport
		{
			get { return _consumableConfigCapObj.ConsumableLabelCodeSupport; }
		}

		public Hashtable ConsumableLastUsedDateRange(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableLastUsedDateRange(consumableCode);
		}

		public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyleSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableLevelMessagingStyleSupport(consumableCode);
		}

		public Hashtable ConsumableLowThresholdRange(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableLowThresholdRange(consumableCode);
		}

		public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithmSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableLowUseAlgorithmSupport(consumableCode);
		}

		public Hashtable ConsumablePercentageLevelRemainingRange(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumablePercentageLevelRemainingRange(consumableCode);
		}

		public ConsumableReplaceabilityType[] ConsumableReplaceabilityTypeSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableReplaceabilityTypeSupport(consumableCode);
		}

		public int ConsumableSelectibilityNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableSelectibilityNumberStringLength(consumableCode);
		}

		public ConsumableState[] ConsumableStateSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableStateSupport(consumableCode);
		}

		/// <summary>
		/// Stations come back as plain strings rather than as an enum array.
		/// </summary>
		public string[] ConsumableStationSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableStationSupport(consumableCode);
		}

		public ConsumableTypeEnum[] ConsumableTypeEnumSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ConsumableTypeEnumSupport(consumableCode);
		}

		public Hashtable ExpirationDateRange(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ExpirationDateRange(consumableCode);
		}

		public Hashtable InstallationDateRange(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.InstallationDateRange(consumableCode);
		}

		public MeasuredQuantityState[] MeasuredQuantityStateSupport(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.MeasuredQuantityStateSupport(consumableCode);
		}

		public int ProductNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return _consumableConfigCapObj.ProductNumberStringLength(consumableCode);
		}

		public int SerialNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			// The last string-length query; like the others, it forwards the consumable code and
			// returns the helper's int as-is.
			return _consumableConfigCapObj.SerialNumberStringLength(consumableCode);
		}
	}
}
