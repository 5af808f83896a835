/*
 * Presents the color usage job log page from LEDM data. The constructor requests the product logs
 * dynamic tree, the logs capabilities tree and the product config dynamic tree in one batch call,
 * and throws unless each returns 200. The properties read product name, serial number and log
 * totals from those cached trees. Each job entry is wrapped in a nested class that parses its
 * impression counts from strings. Clearing the log uses the URL given in the capabilities tree.
 */
using System;
using System.Collections;

using Com.HP.HPLip;
using Com.HP.HPLip.Mapper;
using ToolkitCover = Com.HP.HPLip.ToolkitCover;
using LedmNetDeviceManager = Com.HP.HPXML.DD.LEDMObjects.LedmXmlObjectManager;
using LEOB = Com.HP.HPXML.DD.LEDMObjects;
using Utilities = Com.HP.HPLip.Utilities;
using DataTypes = Com.HP.HPLip.DataTypes;

namespace Com.HP.HPXML.Mapper
{
    public class LedmColorUsageLogPageUiElementMapper : ColorUsageLogPageElementHelperMapper
    {
        /// <summary>
        /// These three trees are filled once in the constructor and never refreshed afterwards.
        /// </summary>
        private LEOB.hpLedmProductLogsDyn _productLogsDyn;
        private LEOB.hpLedmProductLogsCap _productLogsCap;
        private LEOB.hpLedmProductConfigDyn _devInfoDyn;

        /// <summary>
        /// The mapper is read-only: passing set as true throws before any request is sent.
        /// </summary>
        public LedmColorUsageLogPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            if (set)
            {
                throw new System.InvalidOperationException("cannot set elements into LedmColorUsageLogPageUiElementMapper");
            }

            // These names are also the keys looked up in both result tables, so they must match
            // exactly.
            ArrayList requestList = new ArrayList();
            requestList.Add("hpLedmProductLogsDyn");
            requestList.Add("hpLedmProductLogsCap");
            requestList.Add("hpLedmProductConfigDyn");

            System.Collections.Hashtable resultsTable = null;
            System.Collections.Hashtable resultCodesTable = null;

            xmlObjManager.GetMultipleTreeObjects(requestList, out resultsTable, out resultCodesTable);

            // A tree the device does not list has no entry in resultCodesTable; it counts as 404.
            int productLogsDynResultCode = (int)(resultCodesTable["hpLedmProductLogsDyn"] ?? 404);
            int productLogsCapResultCode = (int)(resultCodesTable["hpLedmProductLogsCap"] ?? 404);
            int productConfigDynResultCode = (int)(resultCodesTable["hpLedmProductConfigDyn"] ?? 404);

            // Any code other than 200 throws with the tree name and code. For example, an unlisted
            // tree gives "hpLedmProductLogsDyn response code = 404".
            if (productLogsDynResultCode == 200)
            {
                this._productLogsDyn = (LEOB.hpLedmProductLogsDyn)resultsTable["hpLedmProductLogsDyn"];
            }
            else
            {
                throw new System.Exception(String.Format("hpLedmProductLogsDyn response code = {0}", productLogsDynResultCode));
            }

            if (productLogsCapResultCode == 200)
            {
                this._productLogsCap = (LEOB.hpLedmProductLogsCap)resultsTable["hpLedmProductLogsCap"];
            }
            else
            {
                throw new System.Exception(String.Format("hpLedmProductLogsCap response code = {0}", productLogsCapResultCode));
            }

            if (productConfigDynResultCode == 200)
            {
                this._devInfoDyn = (LEOB.hpLedmProductConfigDyn)resultsTable["hpLedmProductConfigDyn"];
            }
            else
            {
                throw new System.Exception(String.Format("hpLedmProductConfigDyn response code = {0}", productConfigDynResultCode));
            }

            this._productLogsDyn = (LEOB.hpLedmProductLogsDyn)resultsTable["hpLedmProductLogsDyn"];
            this._productLogsCap = (LEOB.hpLedmProductLogsCap)resultsTable["hpLedmProductLogsCap"];
            this._devInfoDyn = (LEOB.hpLedmProductConfigDyn)resultsTable["hpLedmProductConfigDyn"];
        }

        public override string ProductName
        {
            get
            {
                return _devInfoDyn.FriendlyName;
            }
        }

        public override string ProductSerialNumber
        {
            get
            {
                return _devInfoDyn.SerialNumber;
            }
        }

        /// <summary>
        /// Builds one wrapper per device entry, in the same order. It returns null, not an empty
        /// array, when the device sent no entries, so callers must check for null.
        /// </summary>
        public override ColorUsageLogPageElementHelperMapper.ColorUsageJobLogEntry[] ColorUsageJobLogList
        {
            get
            {
                if (this._productLogsDyn.ColorUsageJobLogEntries == null)
                {
                    return null;
                }
                LedmColorUsageJobLogEntry[] logEntries = new LedmColorUsageJobLogEntry[this._productLogsDyn.ColorUsageJobLogEntries.Length];
                int i = 0;
                foreach (LEOB.ProductLogs.JobEntry jobEntry in this._productLogsDyn.ColorUsageJobLogEntries)
                {
                    logEntries[i] = new LedmColorUsageJobLogEntry(jobEntry);
                    i++;
                }
                return logEntries;
            }
        }

        public override int LogTotalEntries
        {
            get
            {
                return this._productLogsDyn.ColorUsageJobLogTotalEntries;
            }
        }

        public override int LogTotalMonoSides
        {
            get
            {
                return this._productLogsDyn.ColorUsageJobLogTotalMonoSides;
            }
        }

        public override int LogTotalColorSides
        {
            get
            {
                return this._productLogsDyn.ColorUsageJobLogTotalColorSides;
            }
        }

        public override int LogTotalSides
        {
            get
            {
                return this._productLogsDyn.ColorUsageJobLogTotalSides;
            }
        }

        /// <summary>
        /// Requires the object manager to be an LedmXmlObjectManager, because the cast throws
        /// otherwise. The cached logs tree is not fetched again, so the totals keep their old
        /// values until a new mapper is built.
        /// </summary>
        public override void ClearColorUsageJobLog()
        {
            ((LedmNetDeviceManager)this.ObjectManager).ResetResource(this._productLogsCap.ClearColorUsageJobLogUrl);
        }

        /// <summary>
        /// Passes the driver-reported date, user, name and application strings straight through.
        /// Impression counts are converted to int on each read.
        /// </summary>
        public class LedmColorUsageJobLogEntry : ColorUsageJobLogEntry
        {

            private Com.HP.HPXML.DD.LEDMObjects.ProductLogs.JobEntry _jobEntry;
            public LedmColorUsageJobLogEntry(LEOB.ProductLogs.JobEntry jobEntry)
            {
                this._jobEntry = jobEntry;
            }
            public override string JobDateTime
            {
                get
                {
                    return this._jobEntry.DriverJobDateTime;
                }
            }
            public override string JobUserId
            {
                get
                {
                    return this._jobEntry.DriverJobUserID;
                }
            }
            public override string JobName
            {
                get
                {
                    return this._jobEntry.DriverJobName;
                }
            }
            public override string JobApplicationId
            {
                get
                {
                    return this._jobEntry.DriverJobApplicationID;
                }
            }
            /// <summary>
            /// int.Parse turns the impression Value string into a number, so "12" gives 12. A
            /// non-numeric string throws FormatException, and a null Value throws
            /// ArgumentNullException.
            /// </summary>
            public override int JobMonoSides
            {
                get
                {
                    return int.Parse(this._jobEntry.MonochromeImpressions.Value);
                }
            }
            /// <summary>
            /// Parsed the same way as JobMonoSides, from the color impressions value.
            /// </summary>
            public override int JobColorSides
            {
                get
                {
                    return int.Parse(this._jobEntry.ColorImpressions.Value);
                }
            }
            /// <summary>
            /// Read from the device's own total impressions value, not computed by adding the mono
            /// and color counts.
            /// </summary>
            public override int JobTotalSides
            {
                get
                {
                    return int.Parse(this._jobEntry.TotalImpressions.Value);
                }
            }
        }
    }
}
