/*
 * Wraps a product-usage tree that has already been deserialized, and exposes its counters as
 * integers for the printer, copy, scan, fax, scanner-engine and consumable sections. Most counters
 * come as a pair. A ...Supported flag tests whether the nodes it needs exist. A value getter
 * consults that flag, returns 0 when it is false, and otherwise parses the node's Value text with
 * int.Parse. Consumable counters take a name and resolve it through GetConsumable, a linear search
 * over the consumable list. Nothing is cached, so every read walks the wrapped tree again, and
 * changes made to the tree after construction show up in later reads.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class ProductUsageDynHelper1 : LedmHelper
    {
        /// <summary>
        /// Tree handed to the constructor. Every getter reads through it, and none of them tests it
        /// for null.
        /// </summary>
        private ProductUsageDyn _productUsageTreeObj;


        /// <summary>
        /// Keeps the reference exactly as given; no null check is made here.
        /// </summary>
        public ProductUsageDynHelper1(ProductUsageDyn productUsageTreeObj)
        {
            _productUsageTreeObj = productUsageTreeObj;
        }

        #region Printer Properties

        /// <summary>
        /// Reads TotalImpressions with no Supported guard, so both PrinterSubunit and its
        /// TotalImpressions node must be present. int.Parse turns text such as "12345" into 12345,
        /// and throws on text that is not a whole number or that lies outside the int range.
        /// </summary>
        public int PrinterTotalImpressions
        {
            get
            {
                return int.Parse(_productUsageTreeObj.PrinterSubunit.TotalImpressions.Value);
            }
        }

        /// <summary>
        /// Tests only the MonochromeImpressions node. PrinterSubunit itself is dereferenced without
        /// a null check, so this flag and the similar printer flags down to the mispick pair expect
        /// the printer subunit to exist.
        /// </summary>
        public bool PrinterMonochromeImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSubunit.MonochromeImpressions != null;
            }
        }

        public int PrinterMonochromeImpressions
        {
            get
            {
                // Returns 0 when the node is absent, so a reading of 0 is only meaningful together
                // with PrinterMonochromeImpressionsSupported. The flag is evaluated again on every
                // read.
                return PrinterMonochromeImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.MonochromeImpressions.Value) : 0;
            }
        }

        public bool PrinterColorImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSubunit.ColorImpressions != null;
            }
        }

        public int PrinterColorImpressions
        {
            get
            {
                return PrinterColorImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.ColorImpressions.Value) : 0;
            }
        }

        public bool PrinterSimplexSheetsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSubunit.SimplexSheets != null;
            }
        }

        public int PrinterSimplexSheets
        {
            get
            {
                return PrinterSimplexSheetsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.SimplexSheets.Value) : 0;
            }
        }

        public bool PrinterDuplexSheetsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSubunit.DuplexSheets != null;
            }
        }

        public int PrinterDuplexSheets
        {
            get
            {
                return PrinterDuplexSheetsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.DuplexSheets.Value) : 0;
            }
        }

        public bool PrinterJamEventsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSubunit.JamEvents != null;
            }
        }

        /// <summary>
        /// The jam counter here comes from the printer subunit's own JamEvents node, separate from
        /// ScanEngineJamEvents, and uses the same flag-then-parse pairing.
        /// </summary>
        public int PrinterJamEvents
        {
            get
            {
                return PrinterJamEventsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.JamEvents.Value) : 0;
            }
        }

        public bool PrinterMispickEventsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSubunit.MispickEvents != null;
            }
        }

        public int PrinterMispickEvents
        {
            get
            {
                return PrinterMispickEventsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.MispickEvents.Value) : 0;
            }
        }

        /// <summary>
        /// Unlike the printer flags above it, this one also checks PrinterSubunit for null. It
        /// therefore reports false instead of dereferencing a missing printer section.
        /// </summary>
        public bool PrintDraftImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSubunit != null &&
                       _productUsageTreeObj.PrinterSubunit.DraftImpressions != null;
            }
        }


        public int PrintDraftImpressions
        {
            get
            {
                return PrintDraftImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.DraftImpressions.Value) : 0;
            }
        }

        /// <summary>
        /// The try/catch turns any exception raised while walking the path into false, for example
        /// one caused by a null PrinterSubunit. The same pattern repeats for every PCL6, PCL5 and
        /// PostScript flag below.
        /// </summary>
        public bool PrinterPcl6TotalImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret = _productUsageTreeObj.PrinterSubunit.PCL6Impressions != null &&
                                 _productUsageTreeObj.PrinterSubunit.PCL6Impressions.TotalImpressions != null;
                } catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPcl6TotalImpressions
        {
            get
            {
                // Follows the same path the flag just checked. A true flag means both
                // PCL6Impressions and its TotalImpressions node exist before Value is parsed.
                return PrinterPcl6TotalImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PCL6Impressions.TotalImpressions.Value) : 0;
            }
        }

        public bool PrinterPcl6ColorImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret = _productUsageTreeObj.PrinterSubunit.PCL6Impressions != null &&
                                _productUsageTreeObj.PrinterSubunit.PCL6Impressions.ColorImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPcl6ColorImpressions
        {
            get
            {
                return PrinterPcl6ColorImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PCL6Impressions.ColorImpressions.Value) : 0;
            }
        }

        public bool PrinterPcl6MonoImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret = _productUsageTreeObj.PrinterSubunit.PCL6Impressions != null &&
                                 _productUsageTreeObj.PrinterSubunit.PCL6Impressions.MonochromeImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPcl6MonoImpressions
        {
            get
            {
                return PrinterPcl6MonoImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PCL6Impressions.MonochromeImpressions.Value) : 0;
            }
        }

        /// <summary>
        /// The Pcl flags and getters, without a digit in their names, read the PCL5Impressions node
        /// rather than PCL6Impressions.
        /// </summary>
        public bool PrinterPclTotalImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret = _productUsageTreeObj.PrinterSubunit.PCL5Impressions != null &&
                                 _productUsageTreeObj.PrinterSubunit.PCL5Impressions.TotalImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPclTotalImpressions
        {
            get
            {
                return PrinterPclTotalImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PCL5Impressions.TotalImpressions.Value) : 0;
            }
        }

        public bool PrinterPclColorImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret =
                        _productUsageTreeObj.PrinterSubunit.PCL5Impressions != null &&
                       _productUsageTreeObj.PrinterSubunit.PCL5Impressions.ColorImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPclColorImpressions
        {
            get
            {
                return PrinterPclColorImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PCL5Impressions.ColorImpressions.Value) : 0;
            }
        }

        public bool PrinterPclMonoImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret =
                        _productUsageTreeObj.PrinterSubunit.PCL5Impressions != null &&
                        _productUsageTreeObj.PrinterSubunit.PCL5Impressions.MonochromeImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPclMonoImpressions
        {
            get
            {
                return PrinterPclMonoImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PCL5Impressions.MonochromeImpressions.Value) : 0;
            }
        }

        /// <summary>
        /// PostScript counters follow the same pattern against PostScriptImpressions. A missing
        /// parent node and a missing child node both give false here, and therefore 0 from the
        /// getter.
        /// </summary>
        public bool PrinterPsTotalImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret =
                        _productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null &&
                        _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.TotalImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPsTotalImpressions
        {
            get
            {
                return PrinterPsTotalImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PostScriptImpressions.TotalImpressions.Value) : 0;
            }
        }

        public bool PrinterPsColorImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret =
                        _productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null &&
                       _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.ColorImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPsColorImpressions
        {
            get
            {
                return PrinterPsColorImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PostScriptImpressions.ColorImpressions.Value) : 0;
            }
        }

        public bool PrinterPsMonoImpressionsSupported
        {
            get
            {
                bool ret;
                try
                {
                    ret =
                        _productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null &&
                        _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.MonochromeImpressions != null;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ret = false;
                }
                return ret;
            }
        }

        public int PrinterPsMonoImpressions
        {
            get
            {
                return PrinterPsMonoImpressionsSupported ? int.Parse(_productUsageTreeObj.PrinterSubunit.PostScriptImpressions.MonochromeImpressions.Value) : 0;
            }
        }

        #endregion

        #region Copy Application Properties

        /// <summary>
        /// In this region each value getter sits before its flag. Every flag checks
        /// CopyApplicationSubunit and the child node for null, so the copy counters return 0 when
        /// the whole copy section is absent.
        /// </summary>
        public int CopyApplicationFlatbedImages
        {
            get
            {
                return CopyApplicationFlatbedImagesSupported ? int.Parse(_productUsageTreeObj.CopyApplicationSubunit.FlatbedImages.Value) : 0;
            }
        }

        public bool CopyApplicationFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationSubunit != null &&
                       _productUsageTreeObj.CopyApplicationSubunit.FlatbedImages != null;
            }
        }

        public int CopyApplicationAdfImages
        {
            get
            {
                return CopyApplicationAdfImagesSupported ? int.Parse(_productUsageTreeObj.CopyApplicationSubunit.AdfImages.Value) : 0;
            }
        }

        public bool CopyApplicationAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationSubunit != null &&
                       _productUsageTreeObj.CopyApplicationSubunit.AdfImages != null;
            }
        }

        /// <summary>
        /// Reads the subunit's MonochromeImpressions node even though the property says Images. The
        /// color getter below reads ColorImpressions in the same way.
        /// </summary>
        public int CopyApplicationMonoImages
        {
            get
            {
                return CopyApplicationMonoImagesSupported ? int.Parse(_productUsageTreeObj.CopyApplicationSubunit.MonochromeImpressions.Value) : 0;
            }
        }

        public bool CopyApplicationMonoImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationSubunit != null &&
                       _productUsageTreeObj.CopyApplicationSubunit.MonochromeImpressions != null;
            }
        }

        public int CopyApplicationColorImages
        {
            get
            {
                return CopyApplicationColorImagesSupported ? int.Parse(_productUsageTreeObj.CopyApplicationSubunit.ColorImpressions.Value) : 0;
            }
        }

        public bool CopyApplicationColorImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationSubunit != null &&
                       _productUsageTreeObj.CopyApplicationSubunit.ColorImpressions != null;
            }
        }

        #endregion

        #region Scan Application Properties

        /// <summary>
        /// Same null-safe pairing as the copy region, applied to ScanApplicationSubunit.
        /// </summary>
        public int ScanApplicationAdfImages
        {
            get
            {
                return ScanApplicationAdfImagesSupported ? int.Parse(_productUsageTreeObj.ScanApplicationSubunit.AdfImages.Value) : 0;
            }
        }

        public bool ScanApplicationAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScanApplicationSubunit != null &&
                       _productUsageTreeObj.ScanApplicationSubunit.AdfImages != null;
            }
        }

        public int ScanApplicationFlatbedImages
        {
            get
            {
                return ScanApplicationFlatbedImagesSupported ? int.Parse(_productUsageTreeObj.ScanApplicationSubunit.FlatbedImages.Value) : 0;
            }
        }

        public bool ScanApplicationFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScanApplicationSubunit != null &&
                       _productUsageTreeObj.ScanApplicationSubunit.FlatbedImages != null;
            }
        }

        #endregion

        #region Fax Application Properties

        /// <summary>
        /// Fax counters check FaxApplicationSubunit and the child node before parsing. An absent
        /// fax section therefore yields false flags and 0 values.
        /// </summary>
        public int FaxApplicationAdfImages
        {
            get
            {
                return FaxApplicationAdfImagesSupported ? int.Parse(_productUsageTreeObj.FaxApplicationSubunit.AdfImages.Value) : 0;
            }
        }

        public bool FaxApplicationAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationSubunit != null &&
                       _productUsageTreeObj.FaxApplicationSubunit.AdfImages != null;
            }
        }

        public int FaxApplicationFlatbedImages
        {
            get
            {
                return FaxApplicationFlatbedImagesSupported ? int.Parse(_productUsageTreeObj.FaxApplicationSubunit.FlatbedImages.Value) : 0;
            }
        }

        public bool FaxApplicationFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationSubunit != null &&
                       _productUsageTreeObj.FaxApplicationSubunit.FlatbedImages != null;
            }
        }

        /// <summary>
        /// Comes from the fax subunit's own TotalImpressions node. This helper does not relate it
        /// to PrinterTotalImpressions.
        /// </summary>
        public int FaxApplicationTotalImpressions
        {
            get
            {
                return FaxApplicationTotalImpressionsSupported ? int.Parse(_productUsageTreeObj.FaxApplicationSubunit.TotalImpressions.Value) : 0;
            }
        }

        public bool FaxApplicationTotalImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationSubunit != null &&
                       _productUsageTreeObj.FaxApplicationSubunit.TotalImpressions != null;
            }
        }

        /// <summary>
        /// ImagesReceivedFromPC and ImagesSentToPC are separate nodes, and each pair is checked and
        /// parsed on its own.
        /// </summary>
        public int FaxApplicationImagesReceivedFromPC
        {
            get
            {
                return FaxApplicationImagesReceivedFromPCSupported ? int.Parse(_productUsageTreeObj.FaxApplicationSubunit.ImagesReceivedFromPC.Value) : 0;
            }
        }

        public bool FaxApplicationImagesReceivedFromPCSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationSubunit != null &&
                       _productUsageTreeObj.FaxApplicationSubunit.ImagesReceivedFromPC != null;
            }
        }

        public int FaxApplicationImagesSentToPC
        {
            get
            {
                return FaxApplicationImagesSentToPCSupported ? int.Parse(_productUsageTreeObj.FaxApplicationSubunit.ImagesSentToPC.Value) : 0;
            }
        }

        public bool FaxApplicationImagesSentToPCSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationSubunit != null &&
                       _productUsageTreeObj.FaxApplicationSubunit.ImagesSentToPC != null;
            }
        }

        #endregion

        #region Scanner Engine Properties

        /// <summary>
        /// Reads ScannerEngineSubunit, a node distinct from ScanApplicationSubunit. This helper
        /// does not relate the engine's ADF count to the application's ADF count.
        /// </summary>
        public int ScanEngineAdfImages
        {
            get
            {
                return ScanEngineAdfImagesSupported ? int.Parse(_productUsageTreeObj.ScannerEngineSubunit.AdfImages.Value) : 0;
            }
        }

        public bool ScanEngineAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScannerEngineSubunit != null &&
                       _productUsageTreeObj.ScannerEngineSubunit.AdfImages != null;
            }
        }

        public int ScanEngineFlatbedImages
        {
            get
            {
                return ScanEngineFlatbedImagesSupported ? int.Parse(_productUsageTreeObj.ScannerEngineSubunit.FlatbedImages.Value) : 0;
            }
        }

        public bool ScanEngineFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScannerEngineSubunit != null &&
                       _productUsageTreeObj.ScannerEngineSubunit.FlatbedImages != null;
            }
        }

        public int ScanEngineJamEvents
        {
            get
            {
                return ScanEngineJamEventsSupported ? int.Parse(_productUsageTreeObj.ScannerEngineSubunit.JamEvents.Value) : 0;
            }
        }

        public bool ScanEngineJamEventsSupported
        {
            get
            {
                return _productUsageTreeObj.ScannerEngineSubunit != null &&
                       _productUsageTreeObj.ScannerEngineSubunit.JamEvents != null;
            }
        }

        #endregion

        #region Consumable Properties

        /// <summary>
        /// Looks the consumable up by marker color on every call. An unknown name, a missing list
        /// or a missing TotalImpressions node all give 0; a present node is parsed with int.Parse.
        /// </summary>
        public int ConsumableTotalImpressions(String consumableName)
        {
            Consumable cons = GetConsumable(consumableName);
            if (cons != null && cons.TotalImpressions != null)
            {
                return int.Parse(cons.TotalImpressions.Value);
            }
            return 0;
        }

        /// <summary>
        /// Returns null rather than 0 when the consumable or its node is absent. Otherwise it
        /// returns the node's Value passed through ToString, so callers receive text and must
        /// convert it themselves.
        /// </summary>
        public String ConsumableAverageLifetimeFivePercentCoverageImpressions(String consumableName)
        {
            Consumable cons = GetConsumable(consumableName);
            String result = null;

            if ((cons != null) && (cons.AverageLifetimeFivePercentCoverageImpressions != null))
            {
                result = cons.AverageLifetimeFivePercentCoverageImpressions.Value.ToString();
            }

            return result;
        }

        /// <summary>
        /// Relies on the EstimatedPagesRemainingSpecified flag, which XmlSerializer sets when the
        /// element was present, instead of a null test. An unmatched name or an unspecified value
        /// gives 0.
        /// </summary>
        public int ConsumableEstimatedPagesRemaining(String consumableName)
        {
            Consumable cons = GetConsumable(consumableName);

            return ((cons != null) && cons.EstimatedPagesRemainingSpecified) ? cons.EstimatedPagesRemaining : 0;
        }
        /// <summary>
        /// Lets callers tell a real estimate of 0 pages apart from a missing one, since
        /// ConsumableEstimatedPagesRemaining returns 0 for both.
        /// </summary>
        public bool ConsumableEstimatedPagesRemainingSpecified(String consumableName)
        {
            Consumable cons = GetConsumable(consumableName);

            return (cons != null) && cons.EstimatedPagesRemainingSpecified;
        }

        /// <summary>
        /// Converts the node's Value with an explicit int cast instead of int.Parse, unlike the
        /// TotalImpressions counter. A missing consumable or node gives 0.
        /// </summary>
        public int ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(String consumableName)
        {
            Consumable cons = GetConsumable(consumableName);
            if (cons != null && cons.GreaterThanEightToTwelvePercentSaturatedImpressions != null)
            {
                return (int) cons.GreaterThanEightToTwelvePercentSaturatedImpressions.Value;
            }
            return 0;
        }

        /// <summary>
        /// Same lookup and cast as the eight-to-twelve percent counter, applied to the
        /// twelve-to-one-hundred percent node.
        /// </summary>
        public int ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(String consumableName)
        {
            Consumable cons = GetConsumable(consumableName);
            if (cons != null && cons.GreaterThanTwelveToOneHundredPercentSaturatedImpressions != null)
            {
                return (int) cons.GreaterThanTwelveToOneHundredPercentSaturatedImpressions.Value;
            }
            return 0;
        }

        /// <summary>
        /// Returns the consumable (ink/toner cartridge) element of the 
        /// Product Usage Data Object.
        /// </summary>
        private Consumable GetConsumable(String markerColor)
        {
            // A missing consumable list is treated as no match and yields null. Each consumable
            // getter above turns that null into 0, or into a null string.
            if (_productUsageTreeObj.ConsumableSubunit != null)
            {
                foreach (Consumable cons in _productUsageTreeObj.ConsumableSubunit)
                {
                    // Equals is called on each entry's MarkerColor, so every entry is expected to
                    // carry a color. The first match is returned, so a later entry with the same
                    // color is never reached.
                    if (cons.MarkerColor.Equals(markerColor))
                    {
                        return cons;
                    }
                }
            }

            // Reached when the list is absent, empty, or holds no entry whose color equals the
            // argument.
            return null;
        }


        #endregion

    } // end ProductUsageDynHelper class
} // end namespace
