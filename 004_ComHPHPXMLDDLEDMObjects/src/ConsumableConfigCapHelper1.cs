/*
 * Answers capability questions over the ConsumableConfigCap passed to the constructor. Device-wide
 * values are read straight from the root. Each per-consumable method first finds the
 * ConsumableInfoCap whose label codes include the given code, then reads one of its members,
 * passing ranges to the inherited GetRange and string limits to GetStringLength. Two private
 * helpers turn a missing entry list or label list into an empty array, so scans and counts treat
 * absent XML as nothing listed.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ConsumableConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Reads version 1 of the consumable configuration capabilities. The per-consumable values
	/// come from the ConsumableInfoCap that lists the given label code.
	/// </summary>
	public class ConsumableConfigCapHelper1 : LedmHelper
	{
		/// <summary>
		/// The parsed document that every member reads; nothing in this class changes it.
		/// </summary>
		private ConsumableConfigCap _consumableConfigCap;

		public ConsumableConfigCapHelper1(ConsumableConfigCap consumableConfigCap)
		{
			_consumableConfigCap = consumableConfigCap;
		}

		public Hashtable NumOfUserReplaceableConsumablesRange
		{
			get { return GetRange(_consumableConfigCap.NumOfUserReplaceableConsumables); }
		}

		public Hashtable NumOfNonUserReplaceableConsumablesRange
		{
			get { return GetRange(_consumableConfigCap.NumOfNonUserReplaceableConsumables); }
		}

		public Hashtable DefaultConsumableLowThresholdRange
		{
			get { return GetRange(_consumableConfigCap.DefaultConsumableLowThreshold); }
		}

		/// <summary>
		/// Counts ConsumableInfoCap entries, not label codes. One entry listing three codes counts
		/// as 1, and the result is 0 when the document has no entries.
		/// </summary>
		public int NumOfConsumableTypesWithDifferentSupportOptions
		{
			get { return ConsumableInfos.Length; }
		}

		public BrandOptions[] BrandSupport
		{
			get { return _consumableConfigCap.BrandSupport; }
		}

		/// <summary>
		/// The label codes of all consumables the device supports.
		/// </summary>
		public ConsumableLabelCodes[] ConsumableLabelCodeSupport
		{
			get
			{
				// Collects every entry's label codes in document order. Duplicates across entries
				// are kept, and entries without a label list add nothing. For example, entries
				// with 2 and 1 codes give an array of 3.
				ArrayList codes = new ArrayList();
				foreach (ConsumableInfoCap info in ConsumableInfos)
				{
					codes.AddRange(LabelCodes(info));
				}
				// ToArray with the element type builds a typed ConsumableLabelCodes[] that the
				// cast accepts; an untyped ToArray would give object[] and the cast would throw.
				return (ConsumableLabelCodes[]) codes.ToArray(typeof(ConsumableLabelCodes));
			}
		}

		/// <summary>
		/// The device's brands when it supports this consumable; otherwise null.
		/// </summary>
		public BrandOptions[] BrandSupportByConsumable(ConsumableLabelCodes consumableCode)
		{
			// The brand list is device-wide, so every listed consumable gets the same array. The
			// result is null both for a code the device does not list and when BrandSupport itself
			// is absent.
			return GetConsumableInfo(consumableCode) != null ? BrandSupport : null;
		}

		/// <summary>
		/// This and every per-consumable method below require a code the device lists (see
		/// ConsumableLabelCodeSupport). Otherwise GetConsumableInfo returns null and the member
		/// access throws NullReferenceException.
		/// </summary>
		public Hashtable CartridgeMemoryTagData1Range(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).CartridgeMemoryTagData1);
		}

		public Hashtable CartridgeMemoryTagData2Range(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).CartridgeMemoryTagData2);
		}

		public Hashtable CartridgeMemoryTagControlRange(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).CartridgeMemoryTagControl);
		}

		public Hashtable ConsumableLastUsedDateRange(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).ConsumableLastUsedDate);
		}

		public Hashtable ConsumableLowThresholdRange(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).ConsumableLowThreshold);
		}

		public Hashtable ConsumablePercentageLevelRemainingRange(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).ConsumablePercentageLevelRemaining);
		}

		public Hashtable ExpirationDateRange(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).ExpirationDate);
		}

		public Hashtable InstallationDateRange(ConsumableLabelCodes consumableCode)
		{
			return GetRange(GetConsumableInfo(consumableCode).Installation);
		}

		public int ConsumableFamilyNameStringLength(ConsumableLabelCodes consumableCode)
		{
			return GetStringLength(GetConsumableInfo(consumableCode).ConsumableFamilyName);
		}

		public int ConsumableSelectibilityNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return GetStringLength(GetConsumableInfo(consumableCode).ConsumableSelectibilityNumber);
		}

		public int ProductNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return GetStringLength(GetConsumableInfo(consumableCode).ProductNumber);
		}

		public int SerialNumberStringLength(ConsumableLabelCodes consumableCode)
		{
			return GetStringLength(GetConsumableInfo(consumableCode).SerialNumber);
		}

		/// <summary>
		/// The support wrapper must also be present, or this access throws as well; a wrapper with
		/// no items returns null.
		/// </summary>
		public ConsumableAcceptibilitySubBrand[] ConsumableAcceptibilitySubBrandSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableAcceptibilitySubBrandSupport.ConsumableAcceptibilitySubBrand;
		}

		public ConsumableAcceptibilitySegmentClass[] ConsumableAcceptibilitySegmentClassSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableAcceptibilitySegmentClassSupport.ConsumableAcceptibilitySegmentClass;
		}

		public ConsumableAcceptibilityUpgradability[] ConsumableAcceptibilityUpgradabilitySupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableAcceptibilityUpgradabilitySupport.ConsumableAcceptibilityUpgradability;
		}

		public ConsumableContentType[] ConsumableContentTypeSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableContentTypeSupport.ConsumableContentType;
		}

		public ConsumableKeyingDescriptor[] ConsumableKeyingDescriptorSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableKeyingDescriptorSupport.ConsumableKeyingDescriptor;
		}

		public ConsumableLevelMessagingStyle[] ConsumableLevelMessagingStyleSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableLevelMessagingStyleSupport.ConsumableLevelMessagingStyle;
		}

		public ConsumableLowUseAlgorithm[] ConsumableLowUseAlgorithmSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableLowUseAlgorithmSupport.ConsumableLowUseAlgorithm;
		}

		public ConsumableReplaceabilityType[] ConsumableReplaceabilityTypeSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableReplaceabilityTypeSupport.ConsumableReplaceabilityType;
		}

		/// <summary>
		/// ConsumableStateSupport and MeasuredQuantityStateSupport read the two lists of the same
		/// ConsumableLifeStateSupport element.
		/// </summary>
		public ConsumableState[] ConsumableStateSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableLifeStateSupport.ConsumableState;
		}

		public string[] ConsumableStationSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableStationSupport.ConsumableStation;
		}

		public ConsumableTypeEnum[] ConsumableTypeEnumSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableTypeEnumSupport.ConsumableTypeEnum;
		}

		public MeasuredQuantityState[] MeasuredQuantityStateSupport(ConsumableLabelCodes consumableCode)
		{
			return GetConsumableInfo(consumableCode).ConsumableLifeStateSupport.MeasuredQuantityState;
		}

		private ConsumableInfoCap[] ConsumableInfos
		{
			// Turns an absent entry list into an empty array, so the loops and the Length above
			// need no null check.
			get { return _consumableConfigCap.ConsumableInfoCap ?? new ConsumableInfoCap[0]; }
		}

		private static ConsumableLabelCodes[] LabelCodes(ConsumableInfoCap info)
		{
			// Either level may be missing; both cases give an empty array rather than null.
			if (info.ConsumableLabelCodeSupport == null || info.ConsumableLabelCodeSupport.ConsumableLabelCode == null)
			{
				return new ConsumableLabelCodes[0];
			}
			return info.ConsumableLabelCodeSupport.ConsumableLabelCode;
		}

		/// <summary>
		/// The capabilities of the consumable with this label code, or null.
		/// </summary>
		private ConsumableInfoCap GetConsumableInfo(ConsumableLabelCodes consumableCode)
		{
			// Scans entries in document order and returns the first whose list holds the code, so
			// a code listed by two entries resolves to the earlier one.
			foreach (ConsumableInfoCap info in ConsumableInfos)
			{
				foreach (ConsumableLabelCodes code in LabelCodes(info))
				{
					// This is an ordinal, case-sensitive match on the text. A null consumableCode
					// throws once any code is compared, and two null Values compare equal.
					// Example: with entries A{"CC","MM"} and B{"YY"}, looking up "YY" checks both
					// codes of A, then returns B.
					if (code.Value == consumableCode.Value)
					{
						return info;
					}
				}
			}
			// Reached when no entry lists the code, including when the document has no entries.
			return null;
		}
	}
}
