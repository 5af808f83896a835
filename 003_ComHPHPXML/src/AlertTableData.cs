using Com.HP.HPXML.Mapper;

namespace Com.HP.HPXML
{
    /// <summary>
    /// One alert of a device as a page shows it: its id, severity, sort priority (1 first) and the
    /// details that go with it.
    /// </summary>
    public class AlertTableData
    {
        /// <summary>
        /// One detail of an alert: what kind it is and its value (a Ui* value, or the error code text).
        /// </summary>
        public class UiAlertsDetails
        {
            public UiElementMapper.UiAlertDetailsCategory _alertDetailsCategory;
            public object _alertDetailsData;
        }

        public UiAlertsDetails[] alertDetails;

        public AlertTableData(UiElementMapper.UiProductStatusAlertID alertID, UiElementMapper.UiAlertSeverity severity, int priority)
        {
            AlertID = alertID;
            Severity = severity;
            Priority = priority;
        }

        public UiElementMapper.UiProductStatusAlertID AlertID { get; private set; }
        public UiElementMapper.UiAlertSeverity Severity { get; private set; }
        public int Priority { get; private set; }
    }

    /// <summary>
    /// One consumable of a device as a page shows it.
    /// </summary>
    public class SuppliesStatusData
    {
        public SuppliesStatusData(UiElementMapper.UiConsumableLabelCodes labelCode)
        {
            LabelCode = labelCode;
        }

        public UiElementMapper.UiConsumableLabelCodes LabelCode { get; private set; }
    }
}
