/*
 * Exposes device log limits from a deserialized ProductLogsCap tree as flat properties. The
 * constructor stores the tree, and each getter walks one path from it on every read. String nodes
 * go to the inherited GetStringLength, numeric nodes go to the inherited GetRange, and some stored
 * strings are returned as they are. Nothing is cached or null-checked, so a missing intermediate
 * node such as ColorUsageJobLogCap makes the getter throw NullReferenceException.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class ProductLogsCapHelper1 : LedmHelper
    {
        ProductLogsCap _productLogsCapTreeObj;

        /// <summary>
        /// The tree is stored without a null check, so a null argument only fails when a property
        /// is first read.
        /// </summary>
        public ProductLogsCapHelper1(ProductLogsCap productLogsCapTreeObj)
        {
            this._productLogsCapTreeObj = productLogsCapTreeObj;
        }

        public int ColorUsageJobApplicationIdStringLength
        {
            get { return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobApplicationID); }
        }

        public Hashtable ColorUsageJobColorSidesRange
        {
            get { return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.ColorImpressions); }
        }

        public int ColorUsageJobDateTimeStringLength
        {
            get { return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobDateTime); }
        }
        public Hashtable ColorUsageJobMonoSidesRange
        {
            get { return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.MonochromeImpressions); }
        }
        public int ColorUsageJobNameStringLength
        {
            get { return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobName); }
        }
        public Hashtable ColorUsageJobTotalSidesRange
        {
            get { return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.TotalImpressions); }
        }

        public int ColorUsageJobUserIDStringLength
        {
            get { return GetStringLength(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.DriverJobUserID); }
        }

        /// <summary>
        /// Reads the same ColorImpressions node as ColorUsageJobColorSidesRange; the Mono and Total
        /// pairs below likewise each read one shared node.
        /// </summary>
        public Hashtable ColorUsageJobLogTotalColorSidesRange
        {
            get { return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.ColorImpressions); }
        }

        /// <summary>
        /// Despite the Range name, returns the JobListCap maximum-size string directly rather than
        /// a Hashtable from GetRange.
        /// </summary>
        public string ColorUsageJobLogTotalEntriesRange
        {
            get { return _productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.ColorUsageJobLogJobListMaxSize; }
        }

        public Hashtable ColorUsageJobLogTotalMonoSidesRange
        {
            get { return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.MonochromeImpressions); }
        }

        public Hashtable ColorUsageJobLogTotalSidesRange
        {
            get { return GetRange(_productLogsCapTreeObj.ColorUsageJobLogCap.JobListCap.TotalImpressions); }
        }

        public int ErrorLogDataStringLength
        {
            // Passes the whole ErrorLogCap node, not one of its children, to GetStringLength.
            get { return GetStringLength(_productLogsCapTreeObj.ErrorLogCap); }
        }

        public int EventLogEventCodeStringLength
        {
            get { return GetStringLength(_productLogsCapTreeObj.EventLogCap.EventCode); }
        }

        /// <summary>
        /// Returned as the raw string, so a caller needing a number has to parse it.
        /// </summary>
        public string EventLogMaxSize
        {
            get { return _productLogsCapTreeObj.EventLogCap.EventLogMaxSize; }
        }

        public Hashtable EventLogSequenceNumberRange
        {
            get { return GetRange(_productLogsCapTreeObj.EventLogCap.SequenceNumber); }
        }

        public Hashtable EventLogTotalImpressionsRange
        {
            get { return GetRange(_productLogsCapTreeObj.EventLogCap.TotalImpressions); }
        }

        public string ClearColorUsageJobLogUrl
        {
            // Reads ClearableUrl from ColorUsageJobLogCap itself, one level above the JobListCap
            // node used by the other color-usage getters.
            get { return _productLogsCapTreeObj.ColorUsageJobLogCap.ClearableUrl; }
        }
    }
}
