using System;
using System.Collections;
using Com.HP.HPXML.DD;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Read-only mapper for the supplies of an LEDM device: the consumables its consumable
    /// configuration lists, by label code.
    /// </summary>
    public class LedmSuppliesStatusPageUiElementMapper : LedmUiElementMapper
    {
        private DD.LEDMObjects.hpLedmConsumableConfigCap _consumableConfigCap;

        public LedmSuppliesStatusPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            if (set)
            {
                throw new InvalidOperationException("cannot set elements into LedmSuppliesStatusPageUiElementMapper");
            }
            ArrayList elementsToLoad = new ArrayList();
            elementsToLoad.Add("hpLedmConsumableConfigCap");
            Hashtable elementsLoaded = xmlObjManager.GetMultipleTreeObjects(elementsToLoad);
            _consumableConfigCap = (DD.LEDMObjects.hpLedmConsumableConfigCap)elementsLoaded["hpLedmConsumableConfigCap"];
        }

        /// <summary>
        /// The consumables of the device in its order, or null when it gives no consumable
        /// configuration. A label code other than K, C, M and Y is Unknown.
        /// </summary>
        public UiConsumableLabelCodes[] getSupportedConsumableLabelCodes()
        {
            if (_consumableConfigCap == null || !_consumableConfigCap.Supported)
            {
                return null;
            }
            ConsumableLabelCodes[] labelCodes = _consumableConfigCap.ConsumableLabelCodeSupport;
            UiConsumableLabelCodes[] uiLabelCodes = new UiConsumableLabelCodes[labelCodes.Length];
            for (int i = 0; i < labelCodes.Length; i++)
            {
                switch (labelCodes[i].Value)
                {
                    case "K": uiLabelCodes[i] = UiConsumableLabelCodes.Cartridge_K; break;
                    case "C": uiLabelCodes[i] = UiConsumableLabelCodes.Cartridge_C; break;
                    case "M": uiLabelCodes[i] = UiConsumableLabelCodes.Cartridge_M; break;
                    case "Y": uiLabelCodes[i] = UiConsumableLabelCodes.Cartridge_Y; break;
                    default: uiLabelCodes[i] = UiConsumableLabelCodes.Unknown; break;
                }
            }
            return uiLabelCodes;
        }

        /// <summary>
        /// The data of that consumable, or null when the device does not have it.
        /// </summary>
        public SuppliesStatusData getConsumableData(UiConsumableLabelCodes consumableCode)
        {
            UiConsumableLabelCodes[] supported = getSupportedConsumableLabelCodes();
            if (supported == null || Array.IndexOf(supported, consumableCode) < 0)
            {
                return null;
            }
            return new SuppliesStatusData(consumableCode);
        }
    }
}
