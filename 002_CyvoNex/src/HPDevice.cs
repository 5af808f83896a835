using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using HPServiceCommunicator;
using HPDebug = Com.HP.App.HPTools.HPDebug;

namespace CyvoNex
{
    /// <summary>
    /// A printer as the spooler lists it: its name and the port it prints to. A network printer's
    /// port is its address ("10.0.0.5", "IP_10.0.0.5" or "127.0.0.1:8631"), a USB printer's port
    /// starts with "USB", a WSD printer's with "WSD".
    /// </summary>
    public class PRINTER_INFO
    {
        public string szPrinterName;
        public string szPortName;
    }

    /// <summary>
    /// What the service learnt about a device.
    /// </summary>
    public class TransportStruct
    {
        public bool LedmPrinter;
        public string ModelName;
        public string SerialNumber;
        public string Version;
    }

    /// <summary>
    /// A device of the device service. Requests go to the device as HTTP: over TCP to the device's
    /// address (the port name's host, and its port or else _port), or over the USB stream of a USB
    /// device. Every request gives a response; one that cannot reach the device is ServiceUnavailable.
    /// Whether the device was reached is tracked, and a change is told through ConnectionChangeEvent.
    /// </summary>
    public abstract class HPDevice : MarshalByRefObject
    {
        public delegate void ConnectionChangeHandler(string deviceGuid, ServiceCommunicator.ConnectionState state);

        public event ConnectionChangeHandler ConnectionChangeEvent;

        protected string _port;
        protected TransportStruct _transportStruct = new TransportStruct();
        protected bool _is64bit = IntPtr.Size == 8;
        protected bool _modelInfoGathered;
        protected string[] _deviceAddressList;
        protected string _guid = Guid.NewGuid().ToString();
        protected ConnectionType _connection;
        protected string _ipAddressOfHost;
        protected bool _canReceiveKickEvents;
        protected bool _isRegisteredForEvents;

        private PRINTER_INFO _enumData;
        private bool _isDeviceConnected;
        private string _macAddress;

        protected HPDevice(PRINTER_INFO enumData, string ipAddressOfHost, string emulate)
        {
            _enumData = enumData;
            _ipAddressOfHost = ipAddressOfHost;
            string portName = PortName ?? string.Empty;
            if (portName.StartsWith("USB", StringComparison.OrdinalIgnoreCase))
                _connection = ConnectionType.USB;
            else if (portName.StartsWith("WSD", StringComparison.OrdinalIgnoreCase))
                _connection = ConnectionType.WSD;
            else
                _connection = ConnectionType.NETWORK;
        }

        public string PortName
        {
            get { return _enumData != null ? _enumData.szPortName : null; }
        }

        public string DeviceGUID
        {
            get { return _guid; }
        }

        public PRINTER_INFO InternalPrinterStruct
        {
            get { return _enumData; }
        }

        public bool IsDeviceConnected
        {
            get { return _isDeviceConnected; }
        }

        public TransportStruct TransportInfo
        {
            get { return _transportStruct; }
        }

        public string MACAddress
        {
            get { return _macAddress; }
        }

        public string[] DeviceAddressList
        {
            get { return _deviceAddressList; }
        }

        /// <summary>
        /// The host part of a network device's port name.
        /// </summary>
        internal string Host
        {
            get
            {
                string name = PortName ?? string.Empty;
                if (name.StartsWith("IP_", StringComparison.OrdinalIgnoreCase))
                    name = name.Substring(3);
                int colon = name.LastIndexOf(':');
                return colon > 0 ? name.Substring(0, colon) : name;
            }
        }

        private int NetworkPort
        {
            get
            {
                string name = PortName ?? string.Empty;
                int colon = name.LastIndexOf(':');
                return int.Parse(colon > 0 ? name.Substring(colon + 1) : _port);
            }
        }

        protected abstract Stream OpenUsbConnection(string portName);
        protected abstract bool DoModelInfoGathering();
        protected abstract string MACPing();
        public abstract bool USBPing();
        public abstract bool ProcessEvents();
        public abstract bool RegisterEventListener();
        public abstract bool UnregisterEventListener();

        /// <summary>
        /// One round of the service's watch over the device: a USB device is pinged, a network device
        /// asked for its MAC address (which also renews its address list); a device that answers has
        /// its model info gathered until that has succeeded once. Returns whether the device answered.
        /// </summary>
        public bool Poll()
        {
            if (_connection == ConnectionType.USB)
                USBPing();
            else
                _macAddress = MACPing();

            if (_isDeviceConnected && !_modelInfoGathered)
                DoModelInfoGathering();

            return _isDeviceConnected;
        }

        public DeviceResponse GetRequest(DeviceRequest request)
        {
            return Send("GET", request);
        }

        public DeviceResponse PutRequest(DeviceRequest request)
        {
            return Send("PUT", request);
        }

        public DeviceResponse PostRequest(DeviceRequest request)
        {
            return Send("POST", request);
        }

        public DeviceResponse DeleteRequest(DeviceRequest request)
        {
            return Send("DELETE", request);
        }

        /// <summary>
        /// Records whether the device is reached and tells the listeners when that changed.
        /// </summary>
        protected void FireConnectionChangeEvent(string deviceGuid, ServiceCommunicator.ConnectionState state)
        {
            bool connected = state == ServiceCommunicator.ConnectionState.Connected;
            if (connected == _isDeviceConnected)
                return;

            _isDeviceConnected = connected;
            HPDebug.DebugOutput.WriteLine("HPDevice: {0} is now {1}", 3, PortName, state);
            if (ConnectionChangeEvent != null)
                ConnectionChangeEvent(deviceGuid, state);
        }

        private DeviceResponse Send(string method, DeviceRequest request)
        {
            DeviceResponse response;
            if (_connection == ConnectionType.USB)
            {
                try
                {
                    using (Stream usb = OpenUsbConnection(PortName))
                    {
                        response = Exchange(usb, PortName, method, request);
                    }
                }
                catch (Exception e)
                {
                    HPDebug.DebugOutput.WriteLine("HPDevice: {0} {1} on {2} failed: {3}", 3, method, request.Uri, PortName, e.Message);
                    response = new DeviceResponse(DeviceResponse.ResponseCodeEnum.ServiceUnavailable, null, null);
                }
            }
            else
            {
                response = SendRequest(Host, NetworkPort, method, request);
            }

            FireConnectionChangeEvent(_guid, response.ResponseCode == DeviceResponse.ResponseCodeEnum.ServiceUnavailable ? ServiceCommunicator.ConnectionState.Disconnected : ServiceCommunicator.ConnectionState.Connected);
            return response;
        }

        /// <summary>
        /// Sends one HTTP request over TCP to host:port and reads the answer; a device that cannot
        /// be reached, or gives no HTTP answer, gives ServiceUnavailable.
        /// </summary>
        public static DeviceResponse SendRequest(string host, int port, string method, DeviceRequest request)
        {
            try
            {
                using (TcpClient client = new TcpClient(host, port))
                {
                    client.ReceiveTimeout = request.TimeOut > 0 ? request.TimeOut : 30000;
                    client.SendTimeout = client.ReceiveTimeout;
                    return Exchange(client.GetStream(), host + ":" + port, method, request);
                }
            }
            catch (Exception e)
            {
                HPDebug.DebugOutput.WriteLine("HPDevice: {0} {1} on {2}:{3} failed: {4}", 3, method, request.Uri, host, port, e.Message);
                return new DeviceResponse(DeviceResponse.ResponseCodeEnum.ServiceUnavailable, null, null);
            }
        }

        /// <summary>
        /// One HTTP/1.0 exchange (so the answer ends where the stream ends). Only the path of a full
        /// URL is sent; the Location header comes back as a full URL.
        /// </summary>
        private static DeviceResponse Exchange(Stream stream, string authority, string method, DeviceRequest request)
        {
            string path = request.Uri;
            if (path.StartsWith("http:", StringComparison.OrdinalIgnoreCase) || path.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
                path = new Uri(path).PathAndQuery;

            byte[] body = Encoding.UTF8.GetBytes(request.Body ?? string.Empty);
            byte[] head = Encoding.ASCII.GetBytes(method + " " + path + " HTTP/1.0\r\nHost: " + authority
                + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + body.Length + "\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();

            MemoryStream received = new MemoryStream();
            stream.CopyTo(received);
            byte[] reply = received.ToArray();
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(reply);
            int end = text.IndexOf("\r\n\r\n");
            if (end < 0)
                throw new InvalidDataException("no HTTP answer");

            string[] lines = text.Substring(0, end).Split(new string[] { "\r\n" }, StringSplitOptions.None);
            int status = int.Parse(lines[0].Split(' ')[1]);
            string location = null;
            foreach (string line in lines)
            {
                if (line.StartsWith("Location:", StringComparison.OrdinalIgnoreCase))
                    location = new Uri(new Uri("http://" + authority + path), line.Substring(9).Trim()).ToString();
            }

            byte[] buffer = new byte[reply.Length - end - 4];
            Array.Copy(reply, end + 4, buffer, 0, buffer.Length);
            return new DeviceResponse(status >= 200 && status < 300 ? DeviceResponse.ResponseCodeEnum.Success : (DeviceResponse.ResponseCodeEnum)status, buffer, location);
        }
    }
}
