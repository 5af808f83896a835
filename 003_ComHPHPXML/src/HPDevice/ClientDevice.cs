namespace Com.HP.App.HPToolkit.HPDevice
{
    /// <summary>
    /// A client's record of a device it works with; the object managers take it along with the
    /// device's id.
    /// </summary>
    public class ClientDevice
    {
    }
}
