/*
 * Turns the device's LEDM product status data into UI values for a device status page, and only
 * ever reads: asking for set mode in the constructor or calling WriteSettings throws. The
 * constructor loads the product status object through XmlObjectManager once, and StatusMessages
 * and AlertTable walk it again on every read. Each alert gets a UI ID, a priority number, a mapped
 * severity and at most one kind of detail, chosen by a fixed order of checks, and the table is
 * then sorted. Supply queries go straight to a supplies mapper built over the same object manager,
 * and private switch helpers turn each LEDM enum into its UI enum, falling back to Unknown.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.DD.DeviceDataModel;
using C = Com.HP.HPXML.DD.LEDMObjects.ProductStatus;
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// class LedmDeviceStatusPageUiElementMapper uses XmlObjectManager to do ui element mappings 
    /// for a ledm device related ui.
    /// </summary>
    public class LedmDeviceStatusPageUiElementMapper : LedmUiElementMapper, DeviceStatusPageElementMapper
    {
        /// <summary>
        /// Product status tree object, assigned only in the constructor. It stays null when the
        /// loaded table has no entry under its key. StatusMessages checks for that null; AlertTable
        /// meets it inside its try block and returns null.
        /// </summary>
        private DD.LEDMObjects.hpLedmProductStatusDyn _productStatusDyn;
        private readonly NameValueCollection _ledmStringMap;
        /// <summary>
        /// Read-mode supplies mapper sharing this instance's XmlObjectManager.
        /// getSupportedConsumableLabelCodes, getConsumableData and SuppliesStatus all delegate to
        /// it, so supply data and status data come from the same object manager.
        /// </summary>
        private LedmSuppliesStatusPageUiElementMapper _ledmSuppliesStatusPageUiElementMapper;

        /// <summary>
        /// Constructor.Loads the parameters needed from the xml objManager
        /// </summary>
        /// <param name="xmlObjManager">holds tree objects</param>
        /// <param name="set">passed to base class to indicate whether this object is for setting.
        ///                   True means setting. False means getting.</param>
        public LedmDeviceStatusPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            // The base constructor has already run with the object manager when this check throws.
            // Only read mode is supported, so set=true fails with InvalidOperationException before
            // any element is loaded.
            if (set)
            {
                throw new System.InvalidOperationException("cannot set elements into LedmDeviceStatusPageUiElementMapper");
            }
            // GetMultipleTreeObjects takes a list of element names and returns a Hashtable keyed
            // by those names; only the product status element is requested here.
            ArrayList elementsToLoad = new ArrayList();
            elementsToLoad.Add("hpLedmProductStatusDyn");
            Hashtable elementsLoaded = xmlObjManager.GetMultipleTreeObjects(elementsToLoad);
            // Hashtable's indexer returns null for a missing key, and casting null succeeds, so a
            // missing element leaves the field null rather than throwing. A stored value of
            // another type would throw InvalidCastException here instead.
            _productStatusDyn = (DD.LEDMObjects.hpLedmProductStatusDyn)elementsLoaded["hpLedmProductStatusDyn"];
            // The false argument builds the supplies mapper in read mode, the same mode this class
            // requires of itself.
            _ledmSuppliesStatusPageUiElementMapper = new LedmSuppliesStatusPageUiElementMapper(xmlObjManager, false);

            _ledmStringMap = LoadStringMap("LEDMMapperObjects", "LEDMMapperObjects.LedmStringMap.properties");
        }

        #region DeviceStatusPageElementMapper Members

        /// <summary>
        /// This is not implemented as of now
        /// </summary>
        /// <param name="setMethod">
        /// Wether call to set is a put or post
        ///  </param>

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // Always throws, whatever setMethod is passed; this mapper never writes anything back
            // to the device.
            throw new InvalidOperationException("Cannot set elements into LedmSuppliesStatusPageUiElementMapper");
        }

        /// <summary>
        /// This method returns device status details to display on the UI.
        /// </summary>
        /// <returns>Returns UiElementMapper.UiElementMapper.UiStatusCategory entries</returns>
        public UiElementMapper.UiStatusCategory[] StatusMessages
        {
            // Builds a new array on every read, with one slot per status entry in device order, so
            // the result length equals StatusEntries.Count. Returns null, not an empty array, when
            // no product status object was loaded.
            get {
                if (_productStatusDyn != null)
                {
                    // StatusEntries is used without a null check, so a loaded status object is
                    // expected to carry a list. A null list would throw NullReferenceException,
                    // which this getter does not catch.
                    ArrayList statusArray = _productStatusDyn.StatusEntries;
                    UiElementMapper.UiStatusCategory[] uiStatusArray = new UiElementMapper.UiStatusCategory[statusArray.Count];
                    // A separate index is needed because the ArrayList is walked with foreach; it
                    // advances once per entry.
                    int i = 0;
                    // foreach casts each ArrayList item to ProductStatusDetails, so an item of any
                    // other type throws InvalidCastException.
                    foreach (DD.LEDMObjects.ProductStatusDetails statusDetails in statusArray)
                    {
                        // Starts from the default-constructed UiStatusCategory. Any category the
                        // switch does not assign keeps this default in the result. That covers the
                        // grouped cases below that only break and any value not listed at all.
                        UiElementMapper.UiStatusCategory uiSts = new UiElementMapper.UiStatusCategory();
                        // Maps each LEDM category to its UI counterpart one to one, though some
                        // names differ between the two enums: OutPutTrayBinFull becomes OutputFull
                        // and ServiceAccessDoor becomes SrvAccessDoor. Example: entries
                        // OutPutTrayBinFull then PowerSave give [OutputFull, default value].
                        switch (statusDetails.StatusCategory)
                        {
                            case C.StatusCategory.OutPutTrayBinFull:
                                uiSts = UiStatusCategory.OutputFull; break;
                            case C.StatusCategory.OutputTraySensorFull:
                                uiSts = UiStatusCategory.OutputSensorFull; break;
                            case C.StatusCategory.OutPutTrayBinNearlyFull:
                                uiSts = UiStatusCategory.OutputNearlyFull; break;
                            case C.StatusCategory.CartridgeLoPlatLo:
                                uiSts = UiStatusCategory.CartridgeLoPlatLo; break;
                            case C.StatusCategory.CartridgeLoPlatMid:
                                uiSts = UiStatusCategory.CartridgeLoPlatMid; break;
                            case C.StatusCategory.CartridgeSizeMismatch:
                                uiSts = UiStatusCategory.CartridgeSizeMisMatch; break;
                            case C.StatusCategory.CartridgeAlmostOut:
                                uiSts = UiStatusCategory.CartridgeAlmostOut; break;
                            case C.StatusCategory.CartridgeNeedReplacement:
                                uiSts = UiStatusCategory.CartridgeNeedsReplacement; break;
                            case C.StatusCategory.CartridgeCleanerClean:
                                uiSts = UiStatusCategory.CartridgeCleanerClean; break;
                            case C.StatusCategory.CartridgeDocumenterClean:
                                uiSts = UiStatusCategory.CartridgeDocumenterClean; break;
                            case C.StatusCategory.CartridgeNoConsumable:
                                uiSts = UiStatusCategory.CartridgeNoConsumable; break;
                            case C.StatusCategory.CartridgeLowAndStorageFull:
                                uiSts = UiStatusCategory.CartridgeLowandStorageFull; break;
                            case C.StatusCategory.IntermediateConsumableLow:
                                uiSts = UiStatusCategory.IntermediateConsumablesLow; break;
                            case C.StatusCategory.CartridgeNeedsCompatibilityChecking:
                                uiSts = UiStatusCategory.CartridgeNeedsCompatibilityChecking; break;
                            case C.StatusCategory.CartridgeSupplyLifeWarning:
                                uiSts = UiStatusCategory.CartridgeSupplyLifeWarning; break;
                            case C.StatusCategory.CartridgePrintingNotSupported:
                                uiSts = UiStatusCategory.CartridgePrintingNotSupported; break;
                            case C.StatusCategory.CartridgeMissing:
                                uiSts = UiStatusCategory.CartridgeMissing; break;
                            case C.StatusCategory.CartridgeSpace:
                               uiSts = UiStatusCategory.CartridgeSpace; break;
                            case C.StatusCategory.CartridgeSpaceWarning:
                                uiSts = UiStatusCategory.CartridgeSpaceWarning; break;
                            case C.StatusCategory.CartridgeVeryLowAndStorageFull:
                                uiSts = UiStatusCategory.CartridgeVeryLowandStorageFull; break;
                            case C.StatusCategory.ColorIntermediateMissingWarning:
                                uiSts = UiStatusCategory.ColorIntermediateMissingWarning; break;
                            case C.StatusCategory.DrumEnd:
                                uiSts = UiStatusCategory.DrumEnd; break;
                            case C.StatusCategory.DrumNearEnd:
                                uiSts = UiStatusCategory.DrumNearEnd; break;
                            // The LEDM name DrumWastefullFull pairs with the UI name
                            // DrumWastebinFull; the two spellings differ, so search by both when
                            // renaming either.
                            case C.StatusCategory.DrumWastefullFull:
                                uiSts = UiStatusCategory.DrumWastebinFull; break;
                            case C.StatusCategory.DrumWastebinNearlyFull:
                                uiSts = UiStatusCategory.DrumWastebinNearlyFull; break;
                            case C.StatusCategory.DuplexIntermediateFull:
                                uiSts = UiStatusCategory.DuplexIntermediateFull; break;
                            case C.StatusCategory.FormatterSpaceFull:
                                uiSts = UiStatusCategory.FormatterSpaceFull; break;
                            case C.StatusCategory.InkCleanerNoCartPlatMissing:
                                uiSts = UiStatusCategory.InkCleanerNoCartPlatMissing; break;
                            case C.StatusCategory.IntermediateContamination:
                                uiSts = UiStatusCategory.IntermediateContamination; break;
                            case C.StatusCategory.IntestCleaningFunctionFailure:
                                uiSts = UiStatusCategory.IntestCleaningFunctionFailure; break;
                            case C.StatusCategory.IntestCleaningMissing:
                                uiSts = UiStatusCategory.IntestCleaningMissing; break;
                            case C.StatusCategory.IntestCleaningNearlyEmpty:
                                uiSts = UiStatusCategory.IntestCleaningNearlyEmpty; break;
                            case C.StatusCategory.IntestCleaningOk:
                                uiSts = UiStatusCategory.IntestCleaningOk; break;
                            case C.StatusCategory.MarkerSupplyMemoryLifePerformancesBad:
                                uiSts = UiStatusCategory.MarkerSupplyMemoryLifePerformancesBad; break;
                            case C.StatusCategory.MarkerWiperPadFull:
                                uiSts = UiStatusCategory.MarkerWiperPadFull; break;
                            case C.StatusCategory.RemoveSealingTape:
                                uiSts = UiStatusCategory.RemoveSealingTape; break;
                            case C.StatusCategory.SecureDisUnsecure:
                                uiSts = UiStatusCategory.SecureDisUnsecure; break;
                            case C.StatusCategory.UnsupportedSupplyReplace:
                                uiSts = UiStatusCategory.UnsupportedSupplyReplace; break;
                            case C.StatusCategory.ServiceAccessDoor:
                                uiSts = UiStatusCategory.SrvAccessDoor; break;
                            case C.StatusCategory.ServiceCarriagePositionError:
                                uiSts = UiStatusCategory.SrvCarriagePositionError; break;
                            case C.StatusCategory.ServiceCoolingFanFailure:
                                uiSts = UiStatusCategory.SrvCoolingFanFailure; break;
                            case C.StatusCategory.ServiceDeviceNonSupportedCrum:
                                uiSts = UiStatusCategory.SrvDeviceNonSupportedCrum; break;
                            // ServiceDeviceNonSupportedCrumService maps to
                            // SrvDeviceNonSupportedCrumServWarning, not to the plain warning value
                            // used by the next case.
                            case C.StatusCategory.ServiceDeviceNonSupportedCrumService:
                                uiSts = UiStatusCategory.SrvDeviceNonSupportedCrumServWarning; break;
                            case C.StatusCategory.ServiceDeviceNonSupportedCrumWarning:
                                uiSts = UiStatusCategory.SrvDeviceNonSupportedCrumWarning; break;
                            case C.StatusCategory.ServiceDeviceNoSupply:
                                uiSts = UiStatusCategory.SrvDeviceNoSupply; break;
                            // These categories have no UI counterpart and fall through to a bare
                            // break, leaving uiSts at its default. Moving one of them up only
                            // changes the result if the new case assigns a value.
                            case C.StatusCategory.Unknown:
                            case C.StatusCategory.CartridgeNotAuthenticated:
                            case C.StatusCategory.CleaningFailure:
                            case C.StatusCategory.CartridgeSizeMismatchOK:
                            case C.StatusCategory.IndependentScanFeederneedsCalibration:
                            case C.StatusCategory.IndependentScanFeederOutofRange:
                            case C.StatusCategory.InkCleanerAlmostEmpty:
                            case C.StatusCategory.InkCleanerMissing:
                            case C.StatusCategory.InkCleanerNearlyEmpty:
                            case C.StatusCategory.InkCleanerNoCartPlatAlmostMissing:
                            case C.StatusCategory.IntermediateArmHome:
                            case C.StatusCategory.IntermediateArmMotorStall:
                            case C.StatusCategory.ScanningLampWarmUp:
                            case C.StatusCategory.ScanNeedReferenceEdge:
                            case C.StatusCategory.IntermediationArmPositionError:
                            case C.StatusCategory.ManualFeedTray:
                            case C.StatusCategory.ManualFeedTrayRedfined:
                            case C.StatusCategory.ManualPaperOverride:
                            case C.StatusCategory.MarkerSupplyMemoryError:
                            case C.StatusCategory.OpenDoorOrCover:
                            case C.StatusCategory.PickFromTray:
                            case C.StatusCategory.PowerSave:
                            case C.StatusCategory.Sanitizing:
                            case C.StatusCategory.ScanCalibration:
                            case C.StatusCategory.ScanForeignProcess:
                            case C.StatusCategory.ScanHomePositionError:
                            case C.StatusCategory.SendFax:
                            case C.StatusCategory.ServiceDeviceShutdownFutureSevere:
                            case C.StatusCategory.ServiceDeviceShutdownImmminiantSevere:
                            case C.StatusCategory.ServiceDuplexUnitMotorFailure:
                                break;
                        }
                        // The index ends equal to the array length, so every slot is written once.
                        uiStatusArray[i] = uiSts;
                        i++;
                    }
                    return uiStatusArray;
                }
                // Null here means no status object was loaded. Callers can tell this apart from an
                // empty status list, which yields a zero-length array.
                return null;
            }
        }

        /// <summary>
        /// This method returns alert code and details to display on the UI.
        /// </summary>
        /// <returns>Returns Com.HP.HPXML.AlertTableData entries</returns>
        public AlertTableData[] AlertTable
        {
            // Rebuilds the table on every read. Each LEDM alert becomes one AlertTableData with a
            // UI alert ID, its priority number, a mapped severity and optional details, and the
            // array is then sorted. Any exception thrown along the way, including one from a null
            // _productStatusDyn, is caught and turned into a null result. Null therefore covers
            // both a missing alert table and a failure.
            get
            {
                try
                {
                    // Reading AlertTable from a null status object throws NullReferenceException
                    // here, which the catch below turns into a null result.
                    DD.LEDMObjects.ProductStatus.Alert[] alertTableEntries = _productStatusDyn.AlertTable;
                    if (alertTableEntries != null)
                    {
                        // Sized to the alert count so every slot is filled before sorting; a
                        // zero-length LEDM table yields a zero-length result, not null.
                        AlertTableData[] uiAlertTable = new AlertTableData[alertTableEntries.Length];
                        int i = 0;
                        foreach (DD.LEDMObjects.ProductStatus.Alert alertEntry in alertTableEntries)
                        {
                            // IDs outside the mapped list come back as Unknown with priority 23,
                            // so every alert still gets an entry.
                            ProductStatusAlertIDAndPriority psAlertIDAndPriority = getProductStatusAlertIDAndPriority(alertEntry.ProductStatusAlertID);
                            UiElementMapper.UiAlertSeverity uiAlertSeverity = getAlertSeverity(alertEntry.Severity);
                            // The ID, severity and priority are fixed here. Details are attached
                            // afterwards by at most one branch of the chain below, and an alert
                            // without AlertDetails keeps whatever the constructor sets.
                            AlertTableData uiAlertTableEntry = new AlertTableData(psAlertIDAndPriority.AlertID,
                                                                                                                                uiAlertSeverity, psAlertIDAndPriority.Priority);
                            // This count only serves the emptiness checks inside the first two
                            // branches; it is not stored on the entry.
                            int noOfDetailedAlerts = 0;
                            // The branches are checked in a fixed order and only the first that
                            // applies runs: marker colors, error codes, door cover, jam location,
                            // input bin, then user action. An alert that carries both marker
                            // colors and a jam location therefore gets only the marker color
                            // details.
                            if (alertEntry.AlertDetails != null)
                            {
                                // A non-null but empty marker color array still takes this branch.
                                // No details are attached and the later checks are skipped, so a
                                // door cover or jam location on the same alert is not reported.
                                if (alertEntry.AlertDetails.AlertDetailsMarkerColor != null)
                                {
                                    // Example: marker colors [Cyan, Black] give two detail
                                    // entries, Cartridge_C then Cartridge_K, in the device's
                                    // order.
                                    noOfDetailedAlerts = alertEntry.AlertDetails.AlertDetailsMarkerColor.Length;
                                    if (noOfDetailedAlerts > 0)
                                    {
                                        uiAlertTableEntry.alertDetails = getMarkerColorAlerts(alertEntry);
                                    }
                                }
                                else if (alertEntry.AlertDetails.AlertDetailsErrorCode != null)
                                {
                                    // As with marker colors, a non-null but empty error code array
                                    // ends the chain with no details attached.
                                    noOfDetailedAlerts = alertEntry.AlertDetails.AlertDetailsErrorCode.Length;
                                    if (noOfDetailedAlerts > 0)
                                    {
                                        // All the codes end up in one joined entry rather than one
                                        // entry per code.
                                        uiAlertTableEntry.alertDetails = getErrorCodeAlerts(alertEntry);
                                    }
                                }
                                else if (alertEntry.AlertDetails.AlertDetailsDoorCoverLocationSpecified)
                                {
                                    // Door cover details hold exactly one entry. The Specified
                                    // flag is what marks the location value as present, since an
                                    // enum field cannot be null.
                                    uiAlertTableEntry.alertDetails = getDoorCoverAlerts(alertEntry);
                                }
                                else if (alertEntry.AlertDetails.AlertDetailsJamLocationSpecified)
                                {
                                    // getJamAlerts also adds the clear access location and the
                                    // user action when their flags are set, so this one branch can
                                    // attach up to three entries.
                                    uiAlertTableEntry.alertDetails = getJamAlerts(alertEntry);
                                }
                                else if (alertEntry.AlertDetails.AlertDetailsInputBinSpecified)
                                {
                                    // getInputBinAlerts puts the input bin first and then adds
                                    // media size, media type and user action when flagged, giving
                                    // one to four entries.
                                    uiAlertTableEntry.alertDetails = getInputBinAlerts(alertEntry);
                                }
                                else if (alertEntry.AlertDetails.AlertDetailsUserActionSpecified)
                                {
                                    // Reached only when none of the earlier kinds applies. A user
                                    // action that sits beside a jam location or input bin is
                                    // reported by those helpers instead.
                                    uiAlertTableEntry.alertDetails = getUserActionAlertDetails(alertEntry);
                                }
                                
                            }
                            uiAlertTable[i] = uiAlertTableEntry;
                            i++;
                        }
                        // ProductStatusAlertIDSorter decides the order from the entries built
                        // above, which carry each alert's priority number. Array.Sort is not
                        // stable, so entries the comparer treats as equal need not keep the
                        // device's order.
                        Array.Sort(uiAlertTable, new ProductStatusAlertIDSorter());
                        return uiAlertTable;
                    }
                }
                catch (Exception)
                {
                }
                // Reached when the LEDM alert table is null or when anything above threw; the null
                // result does not say which.
                return null;
            }
        }

        /// <summary>
        /// Method tells what all consumables the device supports.
        /// </summary>
        /// <returns>Returns a List of different consumables that the device has.</returns>
        public UiElementMapper.UiConsumableLabelCodes[] getSupportedConsumableLabelCodes()
        {
            // Delegates to the supplies mapper and returns its result unchanged, including a null
            // one.
            return _ledmSuppliesStatusPageUiElementMapper.getSupportedConsumableLabelCodes();
        }

        /// <summary>
        /// This method returns the ui elements required for consumables display page.
        /// </summary>
        /// <param name="consumableCode">Specifies which consumables data to be used to get the data</param>
        /// <returns>Returns ConsumablesStatusData object</returns>
        public SuppliesStatusData getConsumableData(UiElementMapper.UiConsumableLabelCodes consumableCode)
        {
            // Passes the code straight through; this mapper adds no checks of its own on
            // consumableCode.
            return _ledmSuppliesStatusPageUiElementMapper.getConsumableData(consumableCode);
        }

        /// <summary>
        /// Builds one SuppliesStatusData per supported consumable by calling getConsumableData for
        /// each label code, in the order the supplies mapper lists them. A null code list gives
        /// null and an empty one gives an empty array, so the two cases stay distinct.
        /// </summary>
        public SuppliesStatusData[] SuppliesStatus
        {
            get
            {
                // The code list is fetched anew on every read; this class caches nothing between
                // calls.
                UiElementMapper.UiConsumableLabelCodes[] consLabelCodes = _ledmSuppliesStatusPageUiElementMapper.getSupportedConsumableLabelCodes();
                if (consLabelCodes != null)
                {
                    int noConsumables = consLabelCodes.Length;
                    SuppliesStatusData[] suppliesStatusArray = new SuppliesStatusData[noConsumables];
                    // This check only skips the loop for an empty list; the zero-length array is
                    // still returned below.
                    if (noConsumables > 0)
                    {
                        int i = 0;
                        foreach (UiElementMapper.UiConsumableLabelCodes labelCode in consLabelCodes)
                        {
                            // Each slot goes through the same delegating method a caller would
                            // use, so a null result from the supplies mapper lands in the array as
                            // null.
                            suppliesStatusArray[i] = getConsumableData(labelCode);
                            i++;
                        }
                    }
                    return suppliesStatusArray;

                }
                return null;
            }
        }
        #endregion

        #region Utetility Methods
        /// <summary>
        /// Turns each marker color in the alert into one ConsumableLabelCode detail, keeping the
        /// device's order. Callers must have checked that AlertDetailsMarkerColor is non-null; an
        /// empty array just gives an empty result. Colors other than the four mapped ones become
        /// Unknown entries rather than being dropped, so the result length equals the input length.
        /// </summary>
        private AlertTableData.UiAlertsDetails[] getMarkerColorAlerts(DD.LEDMObjects.ProductStatus.Alert alertEntry)
        {
            int noOfDetailedAlerts = alertEntry.AlertDetails.AlertDetailsMarkerColor.Length;
            AlertTableData.UiAlertsDetails[] uiMarkerColorAlerts = new AlertTableData.UiAlertsDetails[noOfDetailedAlerts];
            // The loop index is shared between input and output, so entry j always describes the
            // j-th marker color.
            for (int j = 0; j < noOfDetailedAlerts; j++)
            {
                AlertTableData.UiAlertsDetails uiAlertDetails = new AlertTableData.UiAlertsDetails();
                uiAlertDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.ConsumableLabelCode;
                uiAlertDetails._alertDetailsData = getConsumableLabelCode(alertEntry.AlertDetails.AlertDetailsMarkerColor[j]);
                uiMarkerColorAlerts[j] = uiAlertDetails;
            }
            return uiMarkerColorAlerts;
        }

        /// <summary>
        /// Always returns exactly one entry, holding all the alert's error codes joined by ", ".
        /// </summary>
        private AlertTableData.UiAlertsDetails[] getErrorCodeAlerts(DD.LEDMObjects.ProductStatus.Alert alertEntry)
        {
            // Example: an alert with codes X and Y gets the data "X, Y" in its single ErrorCode
            // entry; one code gives that code with no separator.
            int noOfDetailedAlerts = 1;
            AlertTableData.UiAlertsDetails[] uiErrorCodeAlerts = new AlertTableData.UiAlertsDetails[noOfDetailedAlerts];
            for (int j = 0; j < noOfDetailedAlerts; j++)
            {
                AlertTableData.UiAlertsDetails uiAlertDetails = new AlertTableData.UiAlertsDetails();
                uiAlertDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.ErrorCode;
                // string.Join keeps the device's order of codes and puts the separator only
                // between them.
                uiAlertDetails._alertDetailsData = string.Join(", ", alertEntry.AlertDetails.AlertDetailsErrorCode);
                uiErrorCodeAlerts[j] = uiAlertDetails;
            }
            return uiErrorCodeAlerts;
        }

        /// <summary>
        /// Wraps the door cover location as a single DoorCoverLoc detail. AlertTable only calls
        /// this when the location's Specified flag is set; the value is mapped without checking
        /// that flag again, and unmapped locations become Unknown.
        /// </summary>
        private AlertTableData.UiAlertsDetails[] getDoorCoverAlerts(DD.LEDMObjects.ProductStatus.Alert alertEntry)
        {
            AlertTableData.UiAlertsDetails[] uiDoorCoverAlerts = new AlertTableData.UiAlertsDetails[1];
            AlertTableData.UiAlertsDetails uiAlertDetails = new AlertTableData.UiAlertsDetails();
            uiAlertDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.DoorCoverLoc;
            uiAlertDetails._alertDetailsData = getDoorCoverLocation(alertEntry.AlertDetails.AlertDetailsDoorCoverLocation);
            uiDoorCoverAlerts[0] = uiAlertDetails;

            return uiDoorCoverAlerts;
        }

        /// <summary>
        /// Collects up to three optional jam details, each guarded by its own Specified flag, and
        /// returns them in the fixed order jam location, clear access location, user action.
        /// Example: jam location and user action flagged, clear access not, gives a count of 2 and
        /// the result [JamLoc, UserAction]. AlertTable only calls this with the jam location flag
        /// set, so from there the result has at least one entry.
        /// </summary>
        private AlertTableData.UiAlertsDetails[] getJamAlerts(DD.LEDMObjects.ProductStatus.Alert alertEntry)
        {
            int jamAlertCount = 0;
            // Each detail is built and counted first, so the array can be sized exactly before it
            // is filled; a variable left null means that detail was not flagged.
            AlertTableData.UiAlertsDetails uiJamLocAlertDetails = null, uiClearAccessLocAlertDetails = null, uiUserActionDetails = null;
            if (alertEntry.AlertDetails.AlertDetailsJamLocationSpecified)
            {
                jamAlertCount++;
                uiJamLocAlertDetails = new AlertTableData.UiAlertsDetails();
                uiJamLocAlertDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.JamLoc;
                uiJamLocAlertDetails._alertDetailsData = getJamLocation(alertEntry.AlertDetails.AlertDetailsJamLocation);
            }
            if (alertEntry.AlertDetails.AlertDetailsJamClearAccessLocationSpecified)
            {
                jamAlertCount++;
                uiClearAccessLocAlertDetails = new AlertTableData.UiAlertsDetails();
                uiClearAccessLocAlertDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.JamClearAccessLoc;
                // Unlike the other details, the clear access location is copied as it stands, with
                // no enum mapping.
                uiClearAccessLocAlertDetails._alertDetailsData = alertEntry.AlertDetails.AlertDetailsJamClearAccessLocation;
            }
            if (alertEntry.AlertDetails.AlertDetailsUserActionSpecified)
            {
                jamAlertCount++;
                uiUserActionDetails = new AlertTableData.UiAlertsDetails();
                uiUserActionDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.UserAction;
                uiUserActionDetails._alertDetailsData = getUserAction(alertEntry.AlertDetails.AlertDetailsUserAction);
            }
            // The count equals the number of non-null details above, so the three guarded stores
            // below fill every slot, in order, with none left empty.
            AlertTableData.UiAlertsDetails[] uiJamAlerts = new AlertTableData.UiAlertsDetails[jamAlertCount];
            int i = 0;
            if (uiJamLocAlertDetails != null)
            {
                uiJamAlerts[i] = uiJamLocAlertDetails;
                i++;
            }
            if (uiClearAccessLocAlertDetails != null)
            {
                uiJamAlerts[i] = uiClearAccessLocAlertDetails;
                i++;
            }
            if (uiUserActionDetails != null)
            {
                uiJamAlerts[i] = uiUserActionDetails;
                i++;
            }
            return uiJamAlerts;
        }

        /// <summary>
        /// Builds the input bin detail first and then appends media size, media type and user
        /// action, in that order, when their flags are set, giving one to four entries. Example:
        /// media type and user action flagged, media size not, gives a count of 3 and the result
        /// [InputBin, MediaType, UserAction]. The input bin value is mapped without rechecking its
        /// own flag; AlertTable only calls this when that flag is set.
        /// </summary>
        private AlertTableData.UiAlertsDetails[] getInputBinAlerts(DD.LEDMObjects.ProductStatus.Alert alertEntry)
        {
            AlertTableData.UiAlertsDetails[] uiInputBinAlerts = new AlertTableData.UiAlertsDetails[1];

            // Starts at one for the input bin entry, which is always present. Each flag counted
            // here must match one guarded store below, or the array would end with an empty slot
            // or overflow.
            int noOfDetailedAlerts = 1;
            if (alertEntry.AlertDetails.AlertDetailsMediaSizeSpecified)
            {
                noOfDetailedAlerts++;
            }
            if (alertEntry.AlertDetails.AlertDetailsMediaTypeSpecified)
            {
                noOfDetailedAlerts++;
            }
            if (alertEntry.AlertDetails.AlertDetailsUserActionSpecified)
            {
                noOfDetailedAlerts++;
            }
            uiInputBinAlerts = new AlertTableData.UiAlertsDetails[noOfDetailedAlerts];
            int i = 0;
            // The input bin entry always takes slot zero, ahead of any optional detail.
            AlertTableData.UiAlertsDetails uiInputBin = new AlertTableData.UiAlertsDetails();
            uiInputBin._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.InputBin;
            uiInputBin._alertDetailsData = getInputBin(alertEntry.AlertDetails.AlertDetailsInputBin);
            uiInputBinAlerts[i] = uiInputBin;
            i++;
            if (alertEntry.AlertDetails.AlertDetailsMediaSizeSpecified)
            {
                AlertTableData.UiAlertsDetails uiMediaSize = new AlertTableData.UiAlertsDetails();
                uiMediaSize._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.MediaSize;
                uiMediaSize._alertDetailsData = getMediaSize(alertEntry.AlertDetails.AlertDetailsMediaSize);
                uiInputBinAlerts[i] = uiMediaSize;
                i++;
            }
            if (alertEntry.AlertDetails.AlertDetailsMediaTypeSpecified)
            {
                AlertTableData.UiAlertsDetails uiMediaType = new AlertTableData.UiAlertsDetails();
                uiMediaType._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.MediaType;
                uiMediaType._alertDetailsData = getMediaType(alertEntry.AlertDetails.AlertDetailsMediaType);
                uiInputBinAlerts[i] = uiMediaType;
                i++;
            }
            if (alertEntry.AlertDetails.AlertDetailsUserActionSpecified)
            {
                AlertTableData.UiAlertsDetails uiAlertDetails = new AlertTableData.UiAlertsDetails();
                uiAlertDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.UserAction;
                uiAlertDetails._alertDetailsData = getUserAction(alertEntry.AlertDetails.AlertDetailsUserAction);
                uiInputBinAlerts[i] = uiAlertDetails;
                i++;
            }

            // The index now equals the array length, since each counted flag led to exactly one
            // store.
            return uiInputBinAlerts;
        }

        /// <summary>
        /// Always returns a single entry holding the user action as a UI value.
        /// </summary>
        private AlertTableData.UiAlertsDetails[] getUserActionAlertDetails(DD.LEDMObjects.ProductStatus.Alert alertEntry)
        {
            // Used by AlertTable only as the last branch, when no earlier kind of detail applies.
            // The user action is mapped without rechecking AlertDetailsUserActionSpecified.
            AlertTableData.UiAlertsDetails[] uiUserActionAlerts = new AlertTableData.UiAlertsDetails[1];
            AlertTableData.UiAlertsDetails uiAlertDetails = new AlertTableData.UiAlertsDetails();
            uiAlertDetails._alertDetailsCategory = UiElementMapper.UiAlertDetailsCategory.UserAction;
            uiAlertDetails._alertDetailsData = getUserAction(alertEntry.AlertDetails.AlertDetailsUserAction);
            uiUserActionAlerts[0] = uiAlertDetails;

            return uiUserActionAlerts;
        }

        /// <summary>
        /// Pairs each LEDM alert ID with its UI ID and a priority number that travels with the
        /// entry into AlertTableData and the sort in AlertTable. Most mapped IDs share 22, and a
        /// few get their own numbers between 1 and 21: Cartridge_Low gets 1 and ADF_paper_jam gets
        /// 21. Any ID not listed becomes Unknown with 23.
        /// </summary>
        private ProductStatusAlertIDAndPriority getProductStatusAlertIDAndPriority(DD.LEDMObjects.ProductStatus.ProductStatusAlertID alertEntryID)
        {
            ProductStatusAlertIDAndPriority alertIDAndPriority;
            switch (alertEntryID)
            {
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Auto_continue: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Auto_continue, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_is_low: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Is_Low, 13);
                    break;
                // Cartridge_Low and Cartridge_is_low are distinct LEDM IDs mapped to distinct UI
                // IDs, with different priorities, 1 and 13.
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Low: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Low, 1);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_very_low: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_very_low, 9);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Too_Low_To_Print: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Too_Low_To_Print, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Missing: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Missing, 5);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Missing_Or_Installed_Incorrectly: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Missing_Or_Installed_Incorrectly, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Intermediate_Cartridge_Low: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Intermediate_Cartridge_Low, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Intermediate_Cartridge_Very_Low: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Intermediate_Cartridge_Very_Low, 2);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Intermediate_Cartridge_Missing: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Intermediate_Cartridge_Missing, 3);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Intermediate_Cartridge_Missing_Or_Installed_Incorrectly: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Intermediate_Cartridge_Missing_Or_Installed_Incorrectly, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Not_Authenticated: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Not_Authenticated, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Size_Mismatch: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Size_Mismatch, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_not_authenticated_installed_incorrectly: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_not_authenticated_installed_incorrectly, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_can_not_be_authenticated: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_can_not_be_authenticated, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Size_Mismatch_OK: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Size_Mismatch_OK, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Cartridge_Damaged: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Cartridge_Damaged, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Foreign_interface_can_not_be_supported: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Foreign_interface_can_not_be_supported, 4);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Intermediate_Transfer_Unit_Missing: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Intermediate_Transfer_Unit_Missing, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Intermediate_Transfer_Unit_Missing_Or_Installed_Incorrectly: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Intermediate_Transfer_Unit_Missing_Or_Installed_Incorrectly, 11);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Load_Paper: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Load_Paper, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Paper_Jam: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Paper_Jam, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Hard_disk_Too_full_to_perform_job: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Hard_disk_Too_full_to_perform_job, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Hard_disk_informs_user_too_full: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Hard_disk_informs_user_too_full, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Output_Jam: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Output_Jam, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Service_Attendance_Required: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Service_Attendance_Required, 8);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Update_Not_Genuine: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Update_Not_Genuine, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Clean_The_Scanner_Glass: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Clean_The_Scanner_Glass, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.In_Clinic: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.In_Clinic, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Device_Scanner_Cleaning_Glass_Error: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Device_Scanner_Cleaning_Glass_Error, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Device_Scanner_Cleaning_Glass_Warning: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Device_Scanner_Cleaning_Glass_Warning, 22);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.ADF_paper_jam: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.ADF_paper_jam, 21);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.ADF_output_jam: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.ADF_output_jam, 12);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Input_Jam: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Input_Jam, 6);
                    break;
                case DD.LEDMObjects.ProductStatus.ProductStatusAlertID.Device_Scanner_Defer_Cleaning_Glass_Missing: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Device_Scanner_Defer_Cleaning_Glass_Missing, 22);
                    break;
                // The default makes every input yield a non-null pair, so AlertTable can read
                // AlertID and Priority without a null check.
                default: alertIDAndPriority = new ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID.Unknown, 23);
                    break;
            }
            return alertIDAndPriority;
        }

        /// <summary>
        /// Maps the three known severities one to one; any other value, including ones added to the
        /// LEDM enum, comes out as Unknown.
        /// </summary>
        private UiElementMapper.UiAlertSeverity getAlertSeverity(DD.LEDMObjects.ProductStatus.Severity alertEntrySeverity)
        {
            UiElementMapper.UiAlertSeverity severity = UiElementMapper.UiAlertSeverity.Unknown;
            switch (alertEntrySeverity)
            {
                case DD.LEDMObjects.ProductStatus.Severity.Critical: severity = UiElementMapper.UiAlertSeverity.Critical;
                    break;
                case DD.LEDMObjects.ProductStatus.Severity.Warning: severity = UiElementMapper.UiAlertSeverity.Warning;
                    break;
                case DD.LEDMObjects.ProductStatus.Severity.Ok: severity = UiElementMapper.UiAlertSeverity.Ok;
                    break;
                default: severity = UiElementMapper.UiAlertSeverity.Unknown;
                    break;
            }
            return severity;
        }

        /// <summary>
        /// Only the four process colors are mapped to cartridge label codes: Black to Cartridge_K,
        /// Cyan to Cartridge_C, Magenta to Cartridge_M and Yellow to Cartridge_Y. Any other color
        /// becomes Unknown, and getMarkerColorAlerts still emits an entry for it.
        /// </summary>
        private UiElementMapper.UiConsumableLabelCodes getConsumableLabelCode(DD.LEDMObjects.ProductStatus.AlertDetailsMarkerColor markerColor)
        {
            UiElementMapper.UiConsumableLabelCodes consLabelCode = UiElementMapper.UiConsumableLabelCodes.Unknown;
            switch (markerColor)
            {
                case DD.LEDMObjects.ProductStatus.AlertDetailsMarkerColor.Black: consLabelCode = UiElementMapper.UiConsumableLabelCodes.Cartridge_K;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMarkerColor.Cyan: consLabelCode = UiElementMapper.UiConsumableLabelCodes.Cartridge_C;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMarkerColor.Magenta: consLabelCode = UiElementMapper.UiConsumableLabelCodes.Cartridge_M;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMarkerColor.Yellow: consLabelCode = UiElementMapper.UiConsumableLabelCodes.Cartridge_Y;
                    break;
                default: consLabelCode = UiElementMapper.UiConsumableLabelCodes.Unknown;
                    break;
            }
            return consLabelCode;
        }

        /// <summary>
        /// Five door or cover locations have UI counterparts; ADF_cover pairs with ADF_Cover, which
        /// differs only in case. Anything else gives Unknown, which getDoorCoverAlerts still
        /// reports as a detail.
        /// </summary>
        private UiElementMapper.UiDoorCoverLocation getDoorCoverLocation(DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation doorCoverLocation)
        {
            UiElementMapper.UiDoorCoverLocation doorCoverLoc = UiElementMapper.UiDoorCoverLocation.Unknown;
            switch (doorCoverLocation)
            {
                case DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation.Left: doorCoverLoc = UiElementMapper.UiDoorCoverLocation.Left;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation.Right: doorCoverLoc = UiElementMapper.UiDoorCoverLocation.Right;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation.Face_up_output_Door: doorCoverLoc = UiElementMapper.UiDoorCoverLocation.Face_up_output_Door;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation.ADF_cover: doorCoverLoc = UiElementMapper.UiDoorCoverLocation.ADF_Cover;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsDoorCoverLocation.Bottom_Right: doorCoverLoc = UiElementMapper.UiDoorCoverLocation.Bottom_Right;
                    break;
                default: doorCoverLoc = UiElementMapper.UiDoorCoverLocation.Unknown;
                    break;
            }
            return doorCoverLoc;
        }

        /// <summary>
        /// Seven jam locations map one to one by name. Any other value gives Unknown, and
        /// getJamAlerts still stores it as the JamLoc detail.
        /// </summary>
        private UiElementMapper.UiJamLocation getJamLocation(DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation jamLocation)
        {
            UiElementMapper.UiJamLocation jamLoc = UiElementMapper.UiJamLocation.Unknown;
            switch (jamLocation)
            {
                case DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation.In_the_automatic_duplexer: jamLoc = UiElementMapper.UiJamLocation.In_the_automatic_duplexer;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation.In_the_device: jamLoc = UiElementMapper.UiJamLocation.In_the_device;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation.In_the_device_under_EP_Cartridge: jamLoc = UiElementMapper.UiJamLocation.In_the_device_under_EP_Cartridge;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation.In_the_fuser_area: jamLoc = UiElementMapper.UiJamLocation.In_the_fuser_area;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation.In_the_input_bin_area: jamLoc = UiElementMapper.UiJamLocation.In_the_input_bin_area;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation.In_the_output_bin_area: jamLoc = UiElementMapper.UiJamLocation.In_the_output_bin_area;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsJamLocation.In_the_transfer_area: jamLoc = UiElementMapper.UiJamLocation.In_the_transfer_area;
                    break;
                default: jamLoc = UiElementMapper.UiJamLocation.Unknown;
                    break;
            }
            return jamLoc;
        }

        /// <summary>
        /// Trays 1 to 7 map to the UI trays of the same number; the case order is not numeric,
        /// which does not matter in a switch. Any other bin gives Unknown, still stored as the
        /// InputBin detail.
        /// </summary>
        private UiElementMapper.UiInputBin getInputBin(DD.LEDMObjects.ProductStatus.AlertDetailsInputBin inputBin)
        {
            UiElementMapper.UiInputBin uiInputBin = UiElementMapper.UiInputBin.Unknown;
            switch (inputBin)
            {
                case DD.LEDMObjects.ProductStatus.AlertDetailsInputBin.Tray1: uiInputBin = UiElementMapper.UiInputBin.Tray1;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsInputBin.Tray3: uiInputBin = UiElementMapper.UiInputBin.Tray3;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsInputBin.Tray4: uiInputBin = UiElementMapper.UiInputBin.Tray4;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsInputBin.Tray5: uiInputBin = UiElementMapper.UiInputBin.Tray5;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsInputBin.Tray2: uiInputBin = UiElementMapper.UiInputBin.Tray2;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsInputBin.Tray6: uiInputBin = UiElementMapper.UiInputBin.Tray6;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsInputBin.Tray7: uiInputBin = UiElementMapper.UiInputBin.Tray7;
                    break;
                default: uiInputBin = UiElementMapper.UiInputBin.Unknown;
                    break;
            }
            return uiInputBin;
        }

        /// <summary>
        /// Most sizes map by name, but several change name on the way: B5 becomes JISB5 while
        /// ISO_B5 becomes ISOB5, B4_JIS becomes JISB4 and Other_Mixed becomes Other. The Arch and C
        /// sizes become the UI Letter sizes named by inches, such as Arch_D to Letter24x36in.
        /// Unlisted sizes give Unknown, which getInputBinAlerts still stores as the MediaSize
        /// detail.
        /// </summary>
        private UiElementMapper.UiMediaSize getMediaSize(DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize mediaSize)
        {
            UiElementMapper.UiMediaSize uiMediaSize = UiElementMapper.UiMediaSize.Unknown;
            switch (mediaSize)
            {
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A3: uiMediaSize = UiElementMapper.UiMediaSize.A3;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A4: uiMediaSize = UiElementMapper.UiMediaSize.A4;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.B4: uiMediaSize = UiElementMapper.UiMediaSize.B4;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.B5: uiMediaSize = UiElementMapper.UiMediaSize.JISB5;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.ISO_B5: uiMediaSize = UiElementMapper.UiMediaSize.ISOB5;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Folio: uiMediaSize = UiElementMapper.UiMediaSize.Folio;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Executive: uiMediaSize = UiElementMapper.UiMediaSize.Executive;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A5_Landscape: uiMediaSize = UiElementMapper.UiMediaSize.A5Landscape;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A6: uiMediaSize = UiElementMapper.UiMediaSize.A6;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.JIS_B6: uiMediaSize = UiElementMapper.UiMediaSize.JISB6;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Letter: uiMediaSize = UiElementMapper.UiMediaSize.Letter;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Legal: uiMediaSize = UiElementMapper.UiMediaSize.Legal;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Envl_Monarch: uiMediaSize = UiElementMapper.UiMediaSize.MonarchEnvelope;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Europe_B5_Envelope: uiMediaSize = UiElementMapper.UiMediaSize.ISOB5Envelope;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Other_Mixed: uiMediaSize = UiElementMapper.UiMediaSize.Other;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Envelope_10: uiMediaSize = UiElementMapper.UiMediaSize.Env10Envelope;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Envelope_C5: uiMediaSize = UiElementMapper.UiMediaSize.C5Envelope;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A5: uiMediaSize = UiElementMapper.UiMediaSize.A5;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Super_A3: uiMediaSize = UiElementMapper.UiMediaSize.SuperA3;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A4_Plus: uiMediaSize = UiElementMapper.UiMediaSize.A4Plus;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Japanese_You4_Envelope: uiMediaSize = UiElementMapper.UiMediaSize.You4Envelope;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A4_Small: uiMediaSize = UiElementMapper.UiMediaSize.A4Small;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Tabloid: uiMediaSize = UiElementMapper.UiMediaSize.Tabloid;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.B4_JIS: uiMediaSize = UiElementMapper.UiMediaSize.JISB4;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Arch_A: uiMediaSize = UiElementMapper.UiMediaSize.Letter9x12in;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Arch_B: uiMediaSize = UiElementMapper.UiMediaSize.Letter12x18in;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Arch_D: uiMediaSize = UiElementMapper.UiMediaSize.Letter24x36in;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.Arch_E: uiMediaSize = UiElementMapper.UiMediaSize.Letter36x48in;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A2: uiMediaSize = UiElementMapper.UiMediaSize.A2;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A1: uiMediaSize = UiElementMapper.UiMediaSize.A1;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.A0: uiMediaSize = UiElementMapper.UiMediaSize.A0;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaSize.C: uiMediaSize = UiElementMapper.UiMediaSize.Letter17x22in;
                    break;
                default: uiMediaSize = UiElementMapper.UiMediaSize.Unknown;
                    break;
            }
            return uiMediaSize;
        }

        /// <summary>
        /// Many LEDM media types map to UI types with different names: Glossy_Film becomes
        /// Transparency, Label becomes Labels and Archival becomes AdvancedPhotoSpecialOffer.
        /// Because the pairs do not follow the names, check both enums before changing either.
        /// Unlisted types give Unknown, still stored as the MediaType detail.
        /// </summary>
        private UiElementMapper.UiMediaType getMediaType(DD.LEDMObjects.ProductStatus.AlertDetailsMediaType mediaType)
        {
            UiElementMapper.UiMediaType uiMediaType = UiElementMapper.UiMediaType.Unknown;
            switch (mediaType)
            {
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Plain: uiMediaType = UiElementMapper.UiMediaType.Plain;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Preprinted: uiMediaType = UiElementMapper.UiMediaType.Preprinted;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Label: uiMediaType = UiElementMapper.UiMediaType.Labels;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Glossy: uiMediaType = UiElementMapper.UiMediaType.HPPhotogloss;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.High_Gloss: uiMediaType = UiElementMapper.UiMediaType.HighGlossPro;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Matte_Glossy: uiMediaType = UiElementMapper.UiMediaType.HPMatte180gsm;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Glossy_Film: uiMediaType = UiElementMapper.UiMediaType.Transparency;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Matte_Transparency: uiMediaType = UiElementMapper.UiMediaType.HPPremiumChoiceLaserjetTransparency;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Bond: uiMediaType = UiElementMapper.UiMediaType.HPBond;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Premium_Letterhead: uiMediaType = UiElementMapper.UiMediaType.HPPremiumChoiceLetterhead;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Recycled: uiMediaType = UiElementMapper.UiMediaType.HPRecycledLaserJet;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.ECO_Friendly: uiMediaType = UiElementMapper.UiMediaType.HPEcoFriendly;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Color: uiMediaType = UiElementMapper.UiMediaType.HPColorLaserJet;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Photorealistic: uiMediaType = UiElementMapper.UiMediaType.HPPhotorealistic;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Brochure: uiMediaType = UiElementMapper.UiMediaType.Brochure;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Printer: uiMediaType = UiElementMapper.UiMediaType.Printer;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Heavy: uiMediaType = UiElementMapper.UiMediaType.Heavy;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Rough: uiMediaType = UiElementMapper.UiMediaType.Rough;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Vellum: uiMediaType = UiElementMapper.UiMediaType.HPMatte120gsm;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Rugged: uiMediaType = UiElementMapper.UiMediaType.Rugged;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Archival: uiMediaType = UiElementMapper.UiMediaType.AdvancedPhotoSpecialOffer;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Tracing: uiMediaType = UiElementMapper.UiMediaType.HPTracingBond;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Labels_High_Grade: uiMediaType = UiElementMapper.UiMediaType.HPSpecialOfferBuisnessShet;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Labels_Colored: uiMediaType = UiElementMapper.UiMediaType.HPPhotoGlossSpecialOffer;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Drawing_Paper: uiMediaType = UiElementMapper.UiMediaType.ColorLaserjetTansparency;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Vellum_ANSI_C: uiMediaType = UiElementMapper.UiMediaType.HPPremiumChoiceMatte160gsm;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Tracing_ANSI_D: uiMediaType = UiElementMapper.UiMediaType.HPPremiumChoiceGlossy160gsm;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Envelope: uiMediaType = UiElementMapper.UiMediaType.Envelope;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Cardstock: uiMediaType = UiElementMapper.UiMediaType.Cardstock;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Letterhead: uiMediaType = UiElementMapper.UiMediaType.Letterhead;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Prepunched: uiMediaType = UiElementMapper.UiMediaType.Prepunched;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Light: uiMediaType = UiElementMapper.UiMediaType.Light;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsMediaType.Midweight: uiMediaType = UiElementMapper.UiMediaType.Midweight;
                    break;
                default: uiMediaType = UiElementMapper.UiMediaType.Unknown;
                    break;
            }
            return uiMediaType;
        }

        /// <summary>
        /// Only Load_Media and Configure_Device have UI counterparts, and every other user action
        /// becomes Unknown. getJamAlerts, getInputBinAlerts and getUserActionAlertDetails all map
        /// through here, so all three report unmapped actions the same way.
        /// </summary>
        private UiElementMapper.UiAlertDetailsUserAction getUserAction(DD.LEDMObjects.ProductStatus.AlertDetailsUserAction userAction)
        {
            UiElementMapper.UiAlertDetailsUserAction uiUseraction = UiElementMapper.UiAlertDetailsUserAction.Unknown;
            switch (userAction)
            {
                case DD.LEDMObjects.ProductStatus.AlertDetailsUserAction.Load_Media: uiUseraction = UiElementMapper.UiAlertDetailsUserAction.Load_Media;
                    break;
                case DD.LEDMObjects.ProductStatus.AlertDetailsUserAction.Configure_Device: uiUseraction = UiElementMapper.UiAlertDetailsUserAction.Configure_Device;
                    break;
                default: uiUseraction = UiElementMapper.UiAlertDetailsUserAction.Unknown;
                    break;
            }
            return uiUseraction;
        }
        #endregion
    }
}
