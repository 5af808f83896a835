using System;
using System.Collections;
using System.Collections.Generic;
using CyvoNex;

namespace HPServiceCommunicator
{
    /// <summary>
    /// How a device is attached: by USB, or on the network (a TCP/IP port or a WSD port).
    /// </summary>
    public enum ConnectionType
    {
        USB,
        NETWORK,
        WSD
    }

    /// <summary>
    /// A client's handle to the device service: the LEDM requests it sends to the device with the
    /// given id.
    /// </summary>
    public interface ICyvoNex
    {
        DeviceResponse GetRequest(string devGuid, DeviceRequest request);
        DeviceResponse PutRequest(string devGuid, DeviceRequest request);
        DeviceResponse PostRequest(string devGuid, DeviceRequest request);
        DeviceResponse DeleteRequest(string devGuid, DeviceRequest request);
    }

    /// <summary>
    /// The device service as its clients see it, in this process: it hands each request to the
    /// device it holds under that id. A request for a device it does not hold gets ServiceUnavailable.
    /// </summary>
    public class ServiceCommunicator : ICyvoNex
    {
        public enum EventTypes
        {
            Error,
            DeviceAlertTableChanged,
            DeviceEmailButtonEvent,
            DeviceJobEvent,
            DevicePowerUpEvent,
            DeviceScanButtonEvent
        }

        public enum ConnectionState
        {
            Disconnected,
            Connected
        }

        private Hashtable _devices = new Hashtable();

        public ServiceCommunicator(params HPDevice[] devices)
        {
            foreach (HPDevice device in devices)
            {
                _devices[device.DeviceGUID] = device;
            }
        }

        public DeviceResponse GetRequest(string devGuid, DeviceRequest request)
        {
            HPDevice device = (HPDevice)_devices[devGuid];
            return device != null ? device.GetRequest(request) : new DeviceResponse(DeviceResponse.ResponseCodeEnum.ServiceUnavailable, null, null);
        }

        public DeviceResponse PutRequest(string devGuid, DeviceRequest request)
        {
            HPDevice device = (HPDevice)_devices[devGuid];
            return device != null ? device.PutRequest(request) : new DeviceResponse(DeviceResponse.ResponseCodeEnum.ServiceUnavailable, null, null);
        }

        public DeviceResponse PostRequest(string devGuid, DeviceRequest request)
        {
            HPDevice device = (HPDevice)_devices[devGuid];
            return device != null ? device.PostRequest(request) : new DeviceResponse(DeviceResponse.ResponseCodeEnum.ServiceUnavailable, null, null);
        }

        public DeviceResponse DeleteRequest(string devGuid, DeviceRequest request)
        {
            HPDevice device = (HPDevice)_devices[devGuid];
            return device != null ? device.DeleteRequest(request) : new DeviceResponse(DeviceResponse.ResponseCodeEnum.ServiceUnavailable, null, null);
        }
    }

    /// <summary>
    /// One request to a device: the resource path (or a URL whose path is used), the XML body to
    /// send (null for none), the password, and the timeout in milliseconds (-1: the default).
    /// </summary>
    public class DeviceRequest
    {
        public DeviceRequest(string uri, string body, string password, int timeOut = -1)
        {
            Uri = uri;
            Body = body;
            Password = password;
            TimeOut = timeOut;
        }

        public string Uri { get; private set; }
        public string Body { get; private set; }
        public string Password { get; private set; }
        public int TimeOut { get; private set; }
    }

    /// <summary>
    /// The device's answer. ResponseCode is Success for any 2xx status, ServiceUnavailable when the
    /// device could not be reached, otherwise the HTTP status itself (e.g. 401, 404).
    /// </summary>
    public class DeviceResponse
    {
        public enum ResponseCodeEnum
        {
            Success = 200,
            ServiceUnavailable = 503
        }

        public DeviceResponse(ResponseCodeEnum responseCode, byte[] responseBuffer, string location)
        {
            ResponseCode = responseCode;
            ResponseBuffer = responseBuffer;
            Location = location;
        }

        public ResponseCodeEnum ResponseCode { get; private set; }
        public byte[] ResponseBuffer { get; private set; }
        public string Location { get; private set; }
    }

    /// <summary>
    /// The events of one kick, as the service hands them to its clients.
    /// </summary>
    [Serializable]
    public class EventingPacket
    {
        [Serializable]
        public class SubPacket
        {
            public SubPacket(ServiceCommunicator.EventTypes eventType, string agingStamp, string resourceUri, string resourceType)
            {
                EventType = eventType;
                AgingStamp = agingStamp;
                ResourceUri = resourceUri;
                ResourceType = resourceType;
            }

            public ServiceCommunicator.EventTypes EventType { get; private set; }
            public string AgingStamp { get; private set; }
            public string ResourceUri { get; private set; }
            public string ResourceType { get; private set; }
        }

        public EventingPacket(string deviceGuid, List<SubPacket> listOfEvents)
        {
            DeviceGuid = deviceGuid;
            ListOfEvents = listOfEvents;
        }

        public string DeviceGuid { get; private set; }
        public IEnumerable<SubPacket> ListOfEvents { get; private set; }
    }
}
