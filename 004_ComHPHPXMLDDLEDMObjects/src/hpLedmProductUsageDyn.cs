using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Encapsulates versions of the hpLedmProductUsageDyn object, which has native support of the LEDM ProductUsage tree object.
	/// In general the returned data values of each versioned hpLedmProductUsageDyn can just be exposed to the caller.  The only differences
	/// will be when specific member objects became available over time.  Typically, to support backwards compatibility, static values
	/// will be returned over something from the XML if the tree doesn't support it.
	/// </summary>
	public class hpLedmProductUsageDyn : LowEndDataModel
	{
		/// <summary>
		/// Namespace of the only tree version this class registers; it is passed to the base class
		/// through RegisterVersions in the private constructor.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11";

		/// <summary>
		/// Supported tree types for this derrivation of LowEndDataModel.
		/// </summary>
		private static readonly Type[] SupportedTreeTypes = {typeof (Com.HP.HPXML.DD.LEDMObjects.ProductUsage.ProductUsageDyn)};

		/// <summary>
		/// Private refernce to a version 1 hpLedmProductUsageDyn object
		/// </summary>
		private ProductUsageDynHelper1 _productUsageTreeObj;

		/// <summary>
		/// Constructor, override for base, which sets the version string of this object.
		/// </summary>
		private hpLedmProductUsageDyn()
		{
			// Starts as supported; the public constructor sets this back to false when the
			// discovery tree does not list this tree.
			Supported = true;
			// Only V1 is registered, so the version switch in the public constructor has a single
			// case to fill.
			RegisterVersions = new string[] {V1};
		}

		/// <summary>
		/// Constructor, instantiation of this object - this is the main object specific constructor
		/// </summary>
		/// <param name="treeData">The XML string of data, encoded as a byte array</param>
		/// <param name="discoveryTree">A hpLedmDiscoveryTree object of the printer's discovery tree XML string</param>
		/// <returns>N/A</returns>
		/// <exception>Throws and InvalidOperationException is discoveryTree or treeData parameters are null</exception>
		/// <exception>Throws a NotSupportedException if the printer does not support any versions that this hpLedmProfiles object supports</exception>
		public hpLedmProductUsageDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) 
			: this()
		{
			// The discovery tree is checked first because it is needed to decide support; a null
			// treeData alone is not an error yet.
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}

			// If support isn't detected - bail
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				// IF not supported AT ALL, indicate this but do not throw and exception
				// Supported is part of the base LowEndDataModel and initially is set
				// to false.
				this.Supported = false;
				// Returning early leaves _productUsageTreeObj null, so every property and method
				// below throws NullReferenceException; callers must check Supported before reading
				// any value.
				return;
			}

			// treeData is only required once the device reports the tree, so an unsupported device
			// may be passed null data without an exception.
			if (treeData == null)
			{
				throw new InvalidOperationException("treeData parameter cannot be null");
			}

			// Determine the best, supported version
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			
			// If we support this one - build the XML and create an object representation of it
			if (TreeTypeVersion == null || TreeTypeVersion.TreeType == null)
			{
				// Thrown when the device lists the tree but none of its versions matches
				// SupportedTreeTypes, so nothing is deserialized.
				throw new NotSupportedException("version of ProductUsageDyn tree not supported");
			}

			// Fills XmlTreeObject, which the switch below casts; this must run before the helper
			// is built.
			DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

			// Do version specific object storage to tree data (to REUSE it down the road easily) and override 
			// the object
			switch (TreeTypeVersion.Version)
			{
				// Any version other than V1 falls through the switch and leaves
				// _productUsageTreeObj null, so the getters would then throw.
				case LEDMVersion.V1:
					// The cast relies on TreeTypeVersion.TreeType being ProductUsageDyn, the only
					// entry in SupportedTreeTypes.
					_productUsageTreeObj = new ProductUsageDynHelper1((ProductUsageDyn)XmlTreeObject);
					break;
			}
		}

		/// <summary>
		/// Returns a colonel form of the XML data of this object.  It is not implemented by this derivation, yet.
		/// </summary>
		/// <returns>*** Exception *** - If you call this version, you're dumb'ska.</returns>
		public override string ExtractXmlData()
		{
			// Always throws, so code that handles LowEndDataModel objects in general must not call
			// ExtractXmlData on this type.
			throw new Exception("set operation not supported with ProductUsageDyn");
		}

		/// <summary>
		/// Get the printer's total impressions
		/// </summary>
		public int PrinterTotalImpressions
		{
			get
			{
				// Every getter below forwards to the V1 helper without a null check, so each one
				// needs a constructor that completed the switch.
				return _productUsageTreeObj.PrinterTotalImpressions;
			}
		}

		/// <summary>
		/// Whether or not the printer's monochrome impressions is supported
		/// </summary>
		public bool PrinterMonochromeImpressionsSupported
		{
			get
			{
				// Read the matching ...Supported flag before the count; what the count holds when
				// the flag is false is left to the helper.
				return _productUsageTreeObj.PrinterMonochromeImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the printer's monochrome impressions
		/// </summary>
		public int PrinterMonochromeImpressions
		{
			get
			{
				// Depends on the same null helper rule as every getter in this class.
				return _productUsageTreeObj.PrinterMonochromeImpressions;
			}
		}

		/// <summary>
		/// Whether or not the printer's color impressions are supported
		/// </summary>
		public bool PrinterColorImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterColorImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the printer's color impressions
		/// </summary>
		public int PrinterColorImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterColorImpressions;
			}
		}

		/// <summary>
		/// Returns whether or not the simplex sheets are supported.
		/// </summary>
		public bool PrinterSimplexSheetsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterSimplexSheetsSupported;
			}
		}

		/// <summary>
		/// Returns the number of simplex sheets
		/// </summary>
		public int PrinterSimplexSheets
		{
			get
			{
				return _productUsageTreeObj.PrinterSimplexSheets;
			}
		}

		/// <summary>
		/// Returns whether the duplex sheets are supported
		/// </summary>
		public bool PrinterDuplexSheetsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterDuplexSheetsSupported;
			}
		}

		/// <summary>
		/// Returns the number of duplex sheets
		/// </summary>
		public int PrinterDuplexSheets
		{
			get
			{
				return _productUsageTreeObj.PrinterDuplexSheets;
			}
		}

		/// <summary>
		/// Returns whether jam events are supported
		/// </summary>
		public bool PrinterJamEventsSupported
		{
			get
			{
				// Jam and mispick counts come from the printer section; ScanEngineJamEvents
				// further down is a separate counter.
				return _productUsageTreeObj.PrinterJamEventsSupported;
			}
		}

		/// <summary>
		/// Returns the number of jam events
		/// </summary>
		public int PrinterJamEvents
		{
			get
			{
				return _productUsageTreeObj.PrinterJamEvents;
			}
		}

		/// <summary>
		/// Returns whether mispick events are supported
		/// </summary>
		public bool PrinterMispickEventsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterMispickEventsSupported;
			}
		}

		/// <summary>
		/// Returns the number of mispick events
		/// </summary>
		public int PrinterMispickEvents
		{
			get
			{
				return _productUsageTreeObj.PrinterMispickEvents;
			}
		}

		/// <summary>
		/// Returns whether draft impressions are supported
		/// </summary>
		public bool PrintDraftImpressionsSupported
		{
			get
			{
				// The name starts with Print rather than Printer, but this is still forwarded from
				// the same helper.
				return _productUsageTreeObj.PrintDraftImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the number of draft impressions
		/// </summary>
		public int PrintDraftImpressions
		{
			get
			{
				return _productUsageTreeObj.PrintDraftImpressions;
			}
		}
		
		/// <summary>
		/// Determine whether PCL6 total impressions are supported
		/// </summary>
		public bool PrinterPcl6TotalImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPcl6TotalImpressionsSupported;
			}
		}

		/// <summary>
		/// Get the PCL6 total impressions
		/// </summary>
		public int PrinterPcl6TotalImpressions
		{
			get
			{
				// The PCL6, PCL and PS counters are separate pairs; each has its own Supported
				// flag to check.
				return _productUsageTreeObj.PrinterPcl6TotalImpressions;
			}
		}

		/// <summary>
		/// Returns whether PCL6 color impressions are supported
		/// </summary>
		public bool PrinterPcl6ColorImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPcl6ColorImpressionsSupported;
			}
		}

		/// <summary>
		/// Return the number of PCL6 color impressions
		/// </summary>
		public int PrinterPcl6ColorImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPcl6ColorImpressions;
			}
		}
		
		/// <summary>
		/// Determine whether or not PCL6 mono impressions are supported
		/// </summary>
		public bool PrinterPcl6MonoImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPcl6MonoImpressionsSupported;
			}
		}

		/// <summary>
		/// Get the number of PCL6 mono impressions
		/// </summary>
		public int PrinterPcl6MonoImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPcl6MonoImpressions;
			}
		}

		/// <summary>
		/// Determines whether or not the total PCL impressions are supported
		/// </summary>
		public bool PrinterPclTotalImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPclTotalImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the total number of PCL impressions
		/// </summary>

		public int PrinterPclTotalImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPclTotalImpressions;
			}
		}

		/// <summary>
		/// Determines whether or not the number of PCL color impressions are supported
		/// </summary>
		public bool PrinterPclColorImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPclColorImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the number of PCL color impressions
		/// </summary>
		public int PrinterPclColorImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPclColorImpressions;
			}
		}

		/// <summary>
		/// Determines whether or not the number of PCL mono impressions are supported
		/// </summary>
		public bool PrinterPclMonoImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPclMonoImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the number of PCL mono impressions
		/// </summary>
		public int PrinterPclMonoImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPclMonoImpressions;
			}
		}

		/// <summary>
		/// Determine if the number of PS total impression are supported
		/// </summary>
		public bool PrinterPsTotalImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPsTotalImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the number of PS total impressions
		/// </summary>
		public int PrinterPsTotalImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPsTotalImpressions;
			}
		}

		/// <summary>
		/// Determine whether or not PS color impressions are supported.
		/// </summary>
		public bool PrinterPsColorImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPsColorImpressionsSupported;
			}
		}

		/// <summary>
		/// Get the number of PS color impressions
		/// </summary>
		public int PrinterPsColorImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPsColorImpressions;
			}
		}

		/// <summary>
		/// Determine whether or not PS mono impressions are supported
		/// </summary>
		public bool PrinterPsMonoImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.PrinterPsMonoImpressionsSupported;
			}
		}

		/// <summary>
		/// Get the PS mono impressions
		/// </summary>
		public int PrinterPsMonoImpressions
		{
			get
			{
				return _productUsageTreeObj.PrinterPsMonoImpressions;
			}
		}

		/// <summary>
		/// Get the number of flatbed images
		/// </summary>
		public int CopyApplicationFlatbedImages
		{
			get
			{
				// The copy, scan and fax application counters are distinct from the ScanEngine
				// counters below, even where the names match.
				return _productUsageTreeObj.CopyApplicationFlatbedImages;
			}
		}

		/// <summary>
		/// Determine whether flatbed image support is supported
		/// </summary>
		public bool CopyApplicationFlatbedImagesSupported
		{
			get
			{
				return _productUsageTreeObj.CopyApplicationFlatbedImagesSupported;
			}
		}

		/// <summary>
		/// Get the number of ADF copy images
		/// </summary>
		public int CopyApplicationAdfImages
		{
			get
			{
				return _productUsageTreeObj.CopyApplicationAdfImages;
			}
		}

		/// <summary>
		/// Determine whether or not ADF images are supported
		/// </summary>
		public bool CopyApplicationAdfImagesSupported
		{
			get
			{
				return _productUsageTreeObj.CopyApplicationAdfImagesSupported;
			}
		}

		/// <summary>
		/// Get the number of copy mono images
		/// </summary>
		public int CopyApplicationMonoImages
		{
			get
			{
				return _productUsageTreeObj.CopyApplicationMonoImages;
			}
		}

		/// <summary>
		/// Whether or not mono images are supported
		/// </summary>
		public bool CopyApplicationMonoImagesSupported
		{
			get
			{
				return _productUsageTreeObj.CopyApplicationMonoImagesSupported;
			}
		}

		/// <summary>
		/// Gets the number of copy color images
		/// </summary>
		public int CopyApplicationColorImages
		{
			get
			{
				return _productUsageTreeObj.CopyApplicationColorImages;
			}
		}

		/// <summary>
		/// Whether or not color images are supported
		/// </summary>
		public bool CopyApplicationColorImagesSupported
		{
			get
			{
				return _productUsageTreeObj.CopyApplicationColorImagesSupported;
			}
		}

		/// <summary>
		/// Gets the ADF scan images
		/// </summary>
		public int ScanApplicationAdfImages
		{
			get
			{
				return _productUsageTreeObj.ScanApplicationAdfImages;
			}
		}

		/// <summary>
		/// Whether or not the ADF scan images are supported
		/// </summary>
		public bool ScanApplicationAdfImagesSupported
		{
			get
			{
				return _productUsageTreeObj.ScanApplicationAdfImagesSupported;
			}
		}

		/// <summary>
		/// Gets the flatbed scan images
		/// </summary>
		public int ScanApplicationFlatbedImages
		{
			get
			{
				return _productUsageTreeObj.ScanApplicationFlatbedImages;
			}
		}

		/// <summary>
		/// Whether or not flatbed scan images are supported
		/// </summary>
		public bool ScanApplicationFlatbedImagesSupported
		{
			get
			{
				return _productUsageTreeObj.ScanApplicationFlatbedImagesSupported;
			}
		}

		/// <summary>
		/// Gets the number of ADF images
		/// </summary>
		public int FaxApplicationAdfImages
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationAdfImages;
			}
		}

		/// <summary>
		/// Whether or not ADF images are supported
		/// </summary>
		public bool FaxApplicationAdfImagesSupported
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationAdfImagesSupported;
			}
		}

		/// <summary>
		/// Returns the number of flatbed images
		/// </summary>
		public int FaxApplicationFlatbedImages
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationFlatbedImages;
			}
		}

		/// <summary>
		/// Whether or not fax flatbed images are supported
		/// </summary>
		public bool FaxApplicationFlatbedImagesSupported
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationFlatbedImagesSupported;
			}
		}

		/// <summary>
		/// Gets the number of fax application total impressions
		/// </summary>
		public int FaxApplicationTotalImpressions
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationTotalImpressions;
			}
		}

		/// <summary>
		/// Whether or not application total impressions are supported
		/// </summary>
		public bool FaxApplicationTotalImpressionsSupported
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationTotalImpressionsSupported;
			}
		}

		/// <summary>
		/// Gets the number of fax application images received from PC
		/// </summary>
		public int FaxApplicationImagesReceivedFromPC
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationImagesReceivedFromPC;
			}
		}

		/// <summary>
		/// Whether or not application images received from PC are supported
		/// </summary>
		public bool FaxApplicationImagesReceivedFromPCSupported
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationImagesReceivedFromPCSupported;
			}
		}

		/// <summary>
		/// Gets the number of fax images sent to the PC
		/// </summary>
		public int FaxApplicationImagesSentToPC
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationImagesSentToPC;
			}
		}

		/// <summary>
		/// Whether or not application images sent to the PC are supported
		/// </summary>
		public bool FaxApplicationImagesSentToPCSupported
		{
			get
			{
				return _productUsageTreeObj.FaxApplicationImagesSentToPCSupported;
			}
		}

		/// <summary>
		/// Gets the number of ADF images
		/// </summary>
		public int ScanEngineAdfImages
		{
			get
			{
				// ScanEngine counters are separate helper values from the ScanApplication ones
				// above.
				return _productUsageTreeObj.ScanEngineAdfImages;
			}
		}

		/// <summary>
		/// Whether or not ADF images are supported
		/// </summary>
		public bool ScanEngineAdfImagesSupported
		{
			get
			{
				return _productUsageTreeObj.ScanEngineAdfImagesSupported;
			}
		}

		/// <summary>
		/// Gets the number of flatbed images
		/// </summary>
		public int ScanEngineFlatbedImages
		{
			get
			{
				return _productUsageTreeObj.ScanEngineFlatbedImages;
			}
		}

		/// <summary>
		/// Whether or not flatbed images are supported
		/// </summary>
		public bool ScanEngineFlatbedImagesSupported
		{
			get
			{
				return _productUsageTreeObj.ScanEngineFlatbedImagesSupported;
			}
		}

		/// <summary>
		/// Gets the number of jam events
		/// </summary>
		public int ScanEngineJamEvents
		{
			get
			{
				return _productUsageTreeObj.ScanEngineJamEvents;
			}
		}

		/// <summary>
		/// Whether or not jam events are supported
		/// </summary>
		public bool ScanEngineJamEventsSupported
		{
			get
			{
				return _productUsageTreeObj.ScanEngineJamEventsSupported;
			}
		}

		/// <summary>
		/// Method to get the specified comsumable's total impressions
		/// </summary>
		/// <param name="consumableName">the name</param>
		/// <returns>the number of consumable impressions</returns>
		public int ConsumableTotalImpressions(String consumableName)
		{
			// The name is passed through unchanged; how an unknown or null name is handled is left
			// to the helper.
			return _productUsageTreeObj.ConsumableTotalImpressions(consumableName);
		}

		/// <summary>
		/// Get the consumable's average lifetime five percent coverage impressions
		/// </summary>
		/// <param name="consumableName">the name</param>
		/// <returns>the string value of the consumable average lifetime five percent coverage impressions</returns>
		public string ConsumableAverageLifetimeFivePercentCoverageImpressions(String consumableName)
		{
			// Unlike the other consumable queries, this one returns a string, so callers have to
			// parse it if they need a number.
			return _productUsageTreeObj.ConsumableAverageLifetimeFivePercentCoverageImpressions(consumableName);
		}

		/// <summary>
		/// Get the consumable estimated pages remaining
		/// </summary>
		/// <param name="consumableName">the name of the consumable</param>
		/// <returns>the estimated number of pages remaining</returns>
		public int ConsumableEstimatedPagesRemaining(String consumableName)
		{
			// Check ConsumableEstimatedPagesRemainingSpecified first, because the element can be
			// absent for a consumable.
			return _productUsageTreeObj.ConsumableEstimatedPagesRemaining(consumableName);
		}

		/// <summary>
		/// Determine whether the Estimated Pages Remaining element is specified in the product usage tree
		/// for a consumable.
		/// </summary>
		/// <param name="consumableName">Name of the consumable e.g. InkCartridge-Black</param>
		/// <returns>true if the element is specified, false otherwise</returns>
		public bool ConsumableEstimatedPagesRemainingSpecified(String consumableName)
		{
			// Use the same consumable name here as in ConsumableEstimatedPagesRemaining so the two
			// results match.
			return _productUsageTreeObj.ConsumableEstimatedPagesRemainingSpecified(consumableName);
		}

		/// <summary>
		/// Gets the consumables impressions greater than 8% to 12% saturated 
		/// </summary>
		/// <param name="consumableName">the name of the consumable</param>
		/// <returns>the impressions consumed</returns>
		public int ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(String consumableName)
		{
			// This bucket covers coverage above 8% up to 12%; the next method covers above 12% up
			// to 100%.
			return _productUsageTreeObj.ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(consumableName);
		}

		/// <summary>
		/// Gets the consumables impressions greater than 12% to 100% saturated
		/// </summary>
		/// <param name="consumableName">the name of the consumable</param>
		/// <returns>the number of impressions</returns>
		public int ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(String consumableName)
		{
			return _productUsageTreeObj.ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(consumableName);
		}
	}
}
