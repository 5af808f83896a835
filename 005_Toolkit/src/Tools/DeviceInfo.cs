namespace Tools.Enumeration
{
	/// <summary>
	/// An installed printer of a supported model, as the enumeration found it.
	/// </summary>
	public class DeviceInfo
	{
		private string _model;
		private string _driverName;
		private string _printerName;
		private string _portName;

		public DeviceInfo(string model, string driverName, string printerName, string portName)
		{
			_model = model;
			_driverName = driverName;
			_printerName = printerName;
			_portName = portName;
		}

		public string Model
		{
			get { return _model; }
		}

		public string DriverName
		{
			get { return _driverName; }
		}

		public string PrinterName
		{
			get { return _printerName; }
		}

		public string PortName
		{
			get { return _portName; }
		}
	}
}
