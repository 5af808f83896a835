using Com.HP.HPXML.Mapper;

namespace Com.HP.HPXML.DD.DeviceDataModel
{
    /// <summary>
    /// The data of a device status page: status messages, alerts and supplies.
    /// </summary>
    public interface DeviceStatusPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        UiElementMapper.UiStatusCategory[] StatusMessages { get; }
        AlertTableData[] AlertTable { get; }
        UiElementMapper.UiConsumableLabelCodes[] getSupportedConsumableLabelCodes();
        SuppliesStatusData getConsumableData(UiElementMapper.UiConsumableLabelCodes consumableCode);
        SuppliesStatusData[] SuppliesStatus { get; }
    }
}
