namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// An object manager for LEDM devices.
    /// </summary>
    public interface ILedmXmlObjectManager
    {
    }
}
