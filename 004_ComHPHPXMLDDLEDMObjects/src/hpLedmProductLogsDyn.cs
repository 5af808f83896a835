using System;
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Encapsulates versions of the hpLedmProductLogsDyn object, which has native support of the LEDM ProductLogs tree object.
    /// In general the returned data values of each versioned hpLedmProductLogsDyn can just be exposed to the caller.  The only differences
    /// will be when specific member objects became available over time.  Typically, to support backwards compatibility, static values
    /// will be returned over something from the XML if the tree doesn't support it.
    /// </summary>
    public class hpLedmProductLogsDyn : LowEndDataModel
    {
        /// <summary>
        /// Namespace of the only product logs version registered by this class.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16";

        /// <summary>
        /// Supported tree types for this derrivation of LowEndDataModel.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = {typeof (Com.HP.HPXML.DD.LEDMObjects.ProductLogs.ProductLogsDyn)};

        /// <summary>
        /// Private refernce to a version 1 hpLedmProductLogsDyn object
        /// </summary>
        private ProductLogsDynHelper1 _productLogsTreeObj;

        /// <summary>
        /// Constructor, override for base, which sets the version string of this object.
        /// </summary>
        private hpLedmProductLogsDyn()
        {
            Supported = true;
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// Constructor, instantiation of this object - this is the main object specific constructor
        /// </summary>
        /// <param name="treeData">The XML string of data, encoded as a byte array</param> 
        /// <param name="discoveryTree">A hpLedmDiscoveryTree object of the printer's discovery tree XML string</param> 
        /// <returns>N/A</returns> 
        /// <exception>Throws and InvalidOperationException is discoveryTree or treeData parameters are null</exception>
        /// <exception>Throws a NotSupportedException if the printer does not support any versions that this hpLedmProfiles object supports</exception>
        public hpLedmProductLogsDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // A null discovery tree is rejected before the support check, which cannot run without
            // it.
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
                // Leaves _productLogsTreeObj null, so every log property throws
                // NullReferenceException unless Supported is checked first.
                return;
            }

            // Only required once support is confirmed, so an unsupported device may be passed null
            // data.
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Determine the best, supported version
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // If we support this one - build the XML and create an object representation of it
            if (TreeTypeVersion == null || TreeTypeVersion.TreeType == null)
            {
                throw new NotSupportedException("version of ProductLogsDyn tree not supported");
            }

            // Sets XmlTreeObject, which the V1 cast below and SerializeObjectIntoXml in
            // ExtractXmlData both rely on.
            DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

            // Do version specific object storage to tree data (to REUSE it down the road easily) and override 
            // the object
            switch (TreeTypeVersion.Version)
            {
                case LEDMVersion.V1:
                    // A version other than V1 leaves the helper null even though XmlTreeObject has
                    // been deserialized.
                    _productLogsTreeObj = new ProductLogsDynHelper1((ProductLogsDyn)XmlTreeObject);
                    break;
            }
        }

        /// <summary>
        /// Returns the XML data of this object.
        /// </summary>
        /// <returns>XML string of this object</returns>
        public override string ExtractXmlData()
        {
            // Return the original product log dyn object as raw XML.
            return SerializeObjectIntoXml();
        }

        /// <summary>
        /// Job log entries from the color usage log, forwarded from the V1 helper.
        /// </summary>
        public JobEntry[] ColorUsageJobLogEntries
        {
            get
            {
                return _productLogsTreeObj.ColorUsageJobLogEntries;
            }
        }

        /// <summary>
        /// The color, mono and overall side totals are read as separate values and are not computed
        /// from one another here.
        /// </summary>
        public int ColorUsageJobLogTotalColorSides
        {
            get
            {
                return _productLogsTreeObj.ColorUsageJobLogTotalColorSides;
            }
        }

        public int ColorUsageJobLogTotalEntries
        {
            get
            {
                return _productLogsTreeObj.ColorUsageJobLogTotalEntries;
            }
        }

        public int ColorUsageJobLogTotalMonoSides
        {
            get
            {
                return _productLogsTreeObj.ColorUsageJobLogTotalMonoSides;
            }
        }

        public int ColorUsageJobLogTotalSides
        {
            get
            {
                return _productLogsTreeObj.ColorUsageJobLogTotalSides;
            }
        }

        /// <summary>
        /// Returned as a raw string, not parsed into entries.
        /// </summary>
        public string ErrorLogData
        {
            get
            {
                return _productLogsTreeObj.ErrorLogData;
            }
        }

        /// <summary>
        /// Returned as the Event type from the event table namespace.
        /// </summary>
        public Event[] EventLogEntries
        {
            get
            {
                return _productLogsTreeObj.EventLogEntries;
            }
        }
    }
}
