/*
 * Exposes the capability lists of a FaxConfigCap object as flat read-only properties, grouped into
 * send, receive and system settings. The object is handed in once at construction and kept, and
 * every getter reads it again on each call, so later changes to that object show through. Most
 * getters walk a fixed path of section, support container and array. Only the confirm-number flag
 * checks for missing levels; the other getters expect every object on their path to be present.
 */
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    public class FaxConfigCapHelper1 : LedmHelper
    {
        /// <summary>
        /// The wrapped capability tree; set only by the constructor and read by every property
        /// below.
        /// </summary>
        private FaxConfigCap _faxConfigObj;

        /// <summary>
        /// Stores the reference without checking it, so a null argument only surfaces as a
        /// NullReferenceException when a property is read.
        /// </summary>
        public FaxConfigCapHelper1(FaxConfigCap faxConfigObj)
        {
            this._faxConfigObj = faxConfigObj;
        }


        #region Properties

        #region SendSettings

        #region SendResolution

        public FaxResolution[] FaxSendResolutionSupport
        {
            // Reads SendSettingsCap, then SendResolutionSupport, then its array; a null at either
            // level throws instead of returning null.
            get { return this._faxConfigObj.SendSettingsCap.SendResolutionSupport.FaxSendResolution; }
        }

        #endregion SendResolution

        #region SendGlassPageSize

        public SendGlassSize[] FaxGlassPageSizeSupport
        {
            get { return this._faxConfigObj.SendSettingsCap.SendGlassSizeSupport.SendGlassSize; }
        }

        #endregion SendGlassPageSize

        #region SendDialingMode

        public DialingMode[] DialingModeSupport
        {
            get { return this._faxConfigObj.SendSettingsCap.SendDialingModeSupport.DialingMode; }
        }

        #endregion SendDialingMode

        #region SendConfirmNumber

        public bool SendConfirmNumberSupported
        {
            get
            {
                // The && chain short-circuits left to right, so each level is tested before the
                // next is read and a tree without send settings yields false rather than throwing.
                if ((this._faxConfigObj.SendSettingsCap != null)
                    && (this._faxConfigObj.SendSettingsCap.ConfirmFaxNumberSupport != null)
                    && (this._faxConfigObj.SendSettingsCap.ConfirmFaxNumberSupport.ConfirmFaxNumber != null))
                {
                    // Only the presence of ConfirmFaxNumber counts here; its value is not
                    // examined.
                    return true;
                }

                return false;
            }
        }

        #endregion SendConfirmNumber

        #endregion SendSettings

        #region ReceiveSettings

        #region AnswerMode

        public ReceiveAnswerMode[] AnswerModeSupport
        {
            // The receive-side getters read ReceiveSettingsCap, which must be present just as the
            // send-side getters need SendSettingsCap.
            get { return this._faxConfigObj.ReceiveSettingsCap.ReceiveAnswerModeSupport.ReceiveAnswerMode; }
        }

        #endregion AnswerMode

        #region DistinctiveRings

        public ReceiveDistinctiveRing[] DistinctiveRingSupport
        {
            get { return this._faxConfigObj.ReceiveSettingsCap.ReceiveDistinctiveRingSupport.ReceiveDistinctiveRing; }
        }

        #endregion DistinctiveRings

        #endregion ReceiveSettings


        #region SystemSettings

        #region SystemSpeed

        public SystemSpeed[] SystemSpeedSupport
        {
            get { return this._faxConfigObj.SystemSettingsCap.SystemSpeedSupport.SystemSpeed; }
        }

        #endregion SystemSpeed

        #region SystemModem

        public AudioVolume[] SystemModemVolumeSupport
        {
            // Modem and ringer volumes share the AudioVolume element type but come from separate
            // containers, FaxModemVolume and FaxRingerVolume.
            get { return this._faxConfigObj.SystemSettingsCap.SystemModemVolumeSupport.FaxModemVolume; }
        }

        #endregion SystemModem

        #region SystemRinger

        public AudioVolume[] SystemRingerVolumeSupport
        {
            get { return this._faxConfigObj.SystemSettingsCap.SystemRingerVolumeSupport.FaxRingerVolume; }
        }

        #endregion SystemRinger

        #region SystemAutoPrintT30Trace

        public SystemAutoPrintT30Trace[] SystemAutoPrintT30TraceSupport
        {
            get { return this._faxConfigObj.SystemSettingsCap.SystemAutoPrintT30TraceSupport.SystemAutoPrintT30Trace; }
        }

        #endregion SystemAutoPrintT30Trace

        #region SystemAutoPrintConfirmation

        public SystemAutoPrintConfirmation[] SystemAutoPrintConfirmationSupport
        {
            get { return this._faxConfigObj.SystemSettingsCap.SystemAutoPrintConfirmationSupport.SystemAutoPrintConfirmation; }
        }

        #endregion SystemAutoPrintConfirmation

        #region SystemAutoPrintError

        public SystemAutoPrintError[] SystemAutoPrintErrorSupport
        {
            get { return this._faxConfigObj.SystemSettingsCap.SystemAutoPrintErrorSupport.SystemAutoPrintError; }
        }

        #endregion SystemAutoPrintError


        #endregion SystemSettings

        #endregion Properties
    }
}
