using System;
using System.Diagnostics.CodeAnalysis;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
	/// Exposes LEDM functionality for ProductStatusCap.
	/// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This must depend on all objects it creates and returns.")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type would not be accessible outside the DLL wthout being public.")]
    public class hpLedmProductStatusCap : LowEndDataModel
    {
        /// <summary>
        /// an LEDM version string for version 1
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productstatuscap/2007/10/31";

        /// <summary>
        /// the object that will be returned from the deserialized xml data for ProductStatusCapVersion1
        /// </summary>
        private ProductStatusCapHelper1 _statusTreeObj;

        /// <summary>
        /// the collection of all supported tree versions for ProductStatusCap
        /// </summary>
        private static readonly System.Type[] SupportedTreeTypes = new Type[] { typeof(ProductStatusCap) };

        /// <summary>
        /// This constructor registers the versions that the hpLedmProductStatusCap constructor currently supports for the tree.
        /// </summary>
        private hpLedmProductStatusCap()
        {
            // Supported starts true and is cleared only when the discovery tree lacks this tree;
            // the public constructor relies on this default for the found case.
            Supported = true;
            // Registers the only schema namespace this class accepts; adding a version means
            // adding its string here, a tree type in SupportedTreeTypes and a case in the switch
            // below.
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// hpLedmProductStatusCap overloaded constructor.
        /// </summary>
        /// <param name="treeData"></param>  <remarks>Used for Version V1.</remarks>
        /// <param name="discoveryTree"></param>  <remarks>The tree of LEDM variables to correspond with the discovery data.</remarks>
		public hpLedmProductStatusCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // check parameters
            if (discoveryTree == null)
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            // A device without this tree is not an error: the object is still built but marked
            // unsupported, and no tree data is needed or read.
            if (discoveryTree.DoesTreeExist(this.GetType()) == false)
            {
                // Every property getter below reads _statusTreeObj, which stays null on this path,
                // so callers must check Supported before reading any property.
                Supported = false;
                return;
            }
            // The null check on treeData comes after the existence check on purpose, so an
            // unsupported device may pass null data without an exception.
            if (treeData == null)
                throw new System.InvalidOperationException("treeData parameter cannot be null");

            // Picks the tree type and version from the discovery data; TreeTypeVersion is left
            // null or without a type when no registered version matches, which leads to the
            // NotSupportedException below.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // Deserializes into XmlTreeObject, which the switch then casts to the tree type
                // chosen above.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

                // With no default branch, a version value not listed here leaves _statusTreeObj
                // null without any exception, and the property getters then fail on first use.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        // The cast holds because V1 is the only version registered and its tree
                        // type is ProductStatusCap.
                        this._statusTreeObj = new ProductStatusCapHelper1((ProductStatusCap)this.XmlTreeObject);
                        break;
                    // do not put a default statement here
                    // someone has added a new value to this construct........
                }
            }
            else
            {
                // Thrown when the device reports the tree but none of its versions match the
                // registered ones.
                throw new System.NotSupportedException("version of ProductStatusCap tree not supported");
            }
        }

        /// <summary>
        /// Do not call this function; no set operation is supported for this set of data!
        /// </summary>
        /// <returns></returns>
        public override string ExtractXmlData()
        {
            // This tree is read only, so building XML to send back to the device is refused.
            throw new Exception("set operation not supported with ProductStatusCap");
        }

        /// <summary>
        /// An enumerated array of StatusCategory each member of which represents a Status Category supported by the MFP.
        /// </summary>
        public StatusCategory[] StatusCategorySupport
        {
            get
            {
                return this._statusTreeObj.StatusCategorySupport;
            }
        }

        /// <summary>
        /// Maximum length for a localized string. Value data for this restriction is an unsigned integer.
        /// </summary>
        public int LocStringStringLength
        {
            get
            {
                return this._statusTreeObj.LocStringStringLength;
            }
        }

        /// <summary>
        /// Maximum length for an English string. Value data for this restriction is an unsigned integer.
        /// </summary>
        public int EnglishStringStringLength
        {
            get
            {
                return this._statusTreeObj.EnglishStringStringLength;
            }
        }

        /// <summary>
        /// An enumerated array of StringId's each member of which represents a StringId supported by the MFP.
        /// </summary>
        public StringId[] StringIdSupport
        {
            get
            {
                return this._statusTreeObj.StringIdSupport;
            }
        }

        /// <summary>
        /// Range restriction for the ModificationNumber on the AlertTable and the StatusTable objects. Provides MIN and MAX unsigned int limits for the ModificationNumber.
        /// </summary>
        public System.Collections.Hashtable ModificationNumberRange
        {
            get
            {
                // The table holds the MIN and MAX limits for modification numbers as supplied by
                // the helper.
                return this._statusTreeObj.ModificationNumberRange;
            }
        }

        /// <summary>
        /// List of values support for AlertId objects when the AlertCategory object contains preDeviceWarning.
        /// </summary>
        public ProductStatusAlertID[] DeviceWarningStatusAlertIdSupport
        {
            get
            {
                return this._statusTreeObj.DeviceWarningStatusAlertIdSupport;
            }
        }

        /// <summary>
        /// List of values support for AlertId objects when the AlertCategory object contains preDeviceError.
        /// </summary>
        public ProductStatusAlertID[] DeviceErrorStatusAlertIdSupport
        {
            get
            {
                return this._statusTreeObj.DeviceErrorStatusAlertIdSupport;
            }
        }

        /// <summary>
        /// List of values support for AlertId objects when the AlertCategory object contains preConsumableWarning.
        /// </summary>
        public ProductStatusAlertID[] ConsumableWarningStatusAlertIdSupport
        {
            get
            {
                return this._statusTreeObj.ConsumableWarningStatusAlertIdSupport;
            }
        }

        /// <summary>
        /// List of values support for AlertId objects when the AlertCategory object contains preConsumableError.
        /// </summary>
        public ProductStatusAlertID[] ConsumableErrorStatusAlertIdSupport
        {
            get
            {
                return this._statusTreeObj.ConsumableErrorStatusAlertIdSupport;
            }
        }

        /// <summary>
        /// Range restriction for the SequenceNumber on the EventTable object. Provides MIN and MAX unsigned int limits for the SequenceNumber.
        /// </summary>
        public System.Collections.Hashtable SequenceNumberRange
        {
            get
            {
                // The table holds the MIN and MAX limits for the event sequence number as supplied
                // by the helper.
                return this._statusTreeObj.SequenceNumberRange;
            }
        }

        /// <summary>
        /// An enumerated array of Severity's each member of which represents a Severity supported by the MFP.
        /// </summary>
        public Severity[] SeveritySupport
        {
            get
            {
                return this._statusTreeObj.SeveritySupport;
            }
        }

        /// <summary>
        /// An enumerated array of AlertDetail's AlertDetailsMarkerColor each member of which represents an AlertDetail's AlertDetailsMarkerColor supported by the MFP.
        /// </summary>
        public AlertDetailsMarkerColor[] AlertDetailsMarkerColorSupport
        {
            get
            {
                return this._statusTreeObj.AlertDetailsMarkerColorSupport;
            }
        }

        /// <summary>
        /// Maximum length for an AlertDetail's AlertDetailsErrorCode when it is derived from a string. Value data for this restriction is an unsigned integer.
        /// </summary>
        public int AlertDetailsErrorCodeStringLength
        {
            get
            {
                return this._statusTreeObj.AlertDetailsErrorCodeStringLength;
            }
        }

        /// <summary>
        /// An enumerated array of AlertDetail's AlertDetailsDoorCoverLocation each member of which represents an AlertDetail's AlertDetailsDoorCoverLocation supported by the device.
        /// </summary>
        public AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocationSupport
        {
            get
            {
                return this._statusTreeObj.AlertDetailsDoorCoverLocationSupport;
            }
        }

        /// <summary>
        /// An enumerated array of AlertDetail's AlertDetailsJamLocation each member of which represents an AlertDetail's AlertDetailsJamLocation supported by the device.
        /// </summary>
        public AlertDetailsJamLocation[] AlertDetailsJamLocationSupport
        {
            get
            {
                return this._statusTreeObj.AlertDetailsJamLocationSupport;
            }
        }

        /// <summary>
        /// An enumerated array of AlertDetail's AlertDetailsInputBin each member of which represents an AlertDetail's AlertDetailsInputBin supported by the device.
        /// </summary>
        public AlertDetailsInputBin[] AlertDetailsInputBinSupport
        {
            get
            {
                return this._statusTreeObj.AlertDetailsInputBinSupport;
            }
        }

        /// <summary>
        /// An enumerated array of AlertDetail's AlertDetailsMediaSize each member of which represents an AlertDetail's AlertDetailsMediaSize supported by the device.
        /// </summary>
        public AlertDetailsMediaSize[] AlertDetailsMediaSizeSupport
        {
            get
            {
                return this._statusTreeObj.AlertDetailsMediaSizeSupport;
            }
        }

        /// <summary>
        /// An enumerated array of AlertDetail's AlertDetailsMediaType each member of which represents an AlertDetail's AlertDetailsMediaType supported by the device.
        /// </summary>
        public AlertDetailsMediaType[] AlertDetailsMediaTypeSupport
        {
            get
            {
                return this._statusTreeObj.AlertDetailsMediaTypeSupport;
            }
        }

        /// <summary>
        /// An enumerated array of AlertDetail's AlertDetailsOutputBin each member of which represents an AlertDetail's AlertDetailsOutputBin supported by the device.
        /// </summary>
        public AlertDetailsOutputBin[] AlertDetailsOutputBinSupport
        {
            get
            {
                return this._statusTreeObj.AlertDetailsOutputBinSupport;
            }
        }
    }


}
