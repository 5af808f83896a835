/*
 * Exposes supported values from a product status capability tree. These include status categories,
 * string IDs, severities, device and consumable alert IDs split into warnings and errors, and the
 * alert-detail option arrays. It also reports string lengths and number ranges computed by the
 * inherited LedmHelper methods. Each getter walks a fixed path from the wrapped ProductStatusCap
 * through either StatusCap or AlertTableCap and returns the leaf value. No step along these paths
 * is null-checked, so an absent intermediate element throws NullReferenceException instead of
 * yielding null or an empty array.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class ProductStatusCapHelper1 : LedmHelper
    {
        /// <summary>
        /// This is the root of the capability tree; every getter reads through it, and nothing
        /// reassigns it after construction.
        /// </summary>
        private ProductStatusCap _statusTreeObj;
        public ProductStatusCapHelper1(ProductStatusCap statusTreeObj)
        {
                this._statusTreeObj = statusTreeObj;
            }

        /// <summary>
        /// Arrays are returned by reference, not copied, so changes a caller makes to an element
        /// are made to the wrapped tree itself.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.StatusCategory[] StatusCategorySupport
        {
            get
            {
                    return this._statusTreeObj.StatusCap.StatusCategorySupport.StatusCategory;
                }
        }

        /// <summary>
        /// The four StatusCap getters share the StatusCap branch, so a missing StatusCap element
        /// makes all four throw.
        /// </summary>
        public Int32 LocStringStringLength
        {
            get
            {
                    return GetStringLength(this._statusTreeObj.StatusCap.LocString);
                }

        }
        public Int32 EnglishStringStringLength
        {
            get
            {
                    return GetStringLength(this._statusTreeObj.StatusCap.EnglishString);
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.StringId[] StringIdSupport
        {
            get
            {
                    return this._statusTreeObj.StatusCap.StringIdSupport.StringId;
                }
        }
        /// <summary>
        /// The ModificationNumber range sits directly under AlertTableCap, while SequenceNumber
        /// lies one level deeper under AlertCap.
        /// </summary>
        public Hashtable ModificationNumberRange
        {
            get
            {
                    return (GetRange(this._statusTreeObj.AlertTableCap.ModificationNumber));
                }
        }
        /// <summary>
        /// The four alert-ID getters differ only in category (DeviceCategory or ConsumableCategory)
        /// and list (Warnings or Errors). For example, DeviceErrorStatusAlertIdSupport follows
        /// AlertCap, ProductStatusAlertIDSupport, DeviceCategory, Errors. A tree that lists device
        /// warnings but has no Errors element makes this error getter throw while the warning
        /// getter works.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] DeviceWarningStatusAlertIdSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.DeviceCategory.Warnings.ProductStatusAlertID;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] DeviceErrorStatusAlertIdSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.DeviceCategory.Errors.ProductStatusAlertID;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] ConsumableWarningStatusAlertIdSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.ConsumableCategory.Warnings.ProductStatusAlertID;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.ProductStatusAlertID[] ConsumableErrorStatusAlertIdSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.ProductStatusAlertIDSupport.ConsumableCategory.Errors.ProductStatusAlertID;
                }
        }
        public Hashtable SequenceNumberRange
        {
            get
            {
                    return (GetRange(this._statusTreeObj.AlertTableCap.AlertCap.SequenceNumber));
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.Severity[] SeveritySupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.SeveritySupport.Severity;
                }
        }
        /// <summary>
        /// The alert-detail getters all pass through AlertCap.AlertDetailsCap and then through
        /// their own Support wrapper. If one wrapper is absent, only that getter fails.
        /// </summary>
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsMarkerColor[] AlertDetailsMarkerColorSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMarkerColorSupport.AlertDetailsMarkerColor;
                }
        }
        /// <summary>
        /// This is the only string-length value on the alert-detail branch; it applies the
        /// inherited GetStringLength to the AlertDetailsErrorCode element.
        /// </summary>
        public Int32 AlertDetailsErrorCodeStringLength
        {
            get
            {
                    return GetStringLength(this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsErrorCode);
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation[] AlertDetailsDoorCoverLocationSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsDoorCoverLocationSupport.AlertDetailsDoorCoverLocation;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation[] AlertDetailsJamLocationSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsJamLocationSupport.AlertDetailsJamLocation;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsInputBin[] AlertDetailsInputBinSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsInputBinSupport.AlertDetailsInputBin;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize[] AlertDetailsMediaSizeSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMediaSizeSupport.AlertDetailsMediaSize;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsMediaType[] AlertDetailsMediaTypeSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsMediaTypeSupport.AlertDetailsMediaType;
                }
        }
        public Com.HP.HPXML.DD.LEDMObjects.ProductStatus.AlertDetailsOutputBin[] AlertDetailsOutputBinSupport
        {
            get
            {
                    return this._statusTreeObj.AlertTableCap.AlertCap.AlertDetailsCap.AlertDetailsOutputBinSupport.AlertDetailsOutputBin;
                }
        }
        }
}
