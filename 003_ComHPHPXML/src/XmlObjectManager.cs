using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.HPXML.Mapper;
using HPServiceCommunicator;

namespace Com.HP.HPXML
{
    /// <summary>
    /// Kind of the data model a UI element mapper is made for.
    /// </summary>
    public enum UiElementMapperClassDataModel
    {
        Default
    }

    /// <summary>
    /// Base of the object managers: it sends a device's XML requests and makes the UI element
    /// mappers. Requests go through the device service (ICyvoNex) to the device with the given id;
    /// without a service, to the device's address (DeviceAddress:DevicePort) over HTTP; and with a
    /// test file folder, GETs read the file at the request's path below that folder.
    /// </summary>
    public abstract class XmlObjectManager
    {
        /// <summary>
        /// How a tree is set: BASIC and CHANGE replace it (PUT), ADD and POST post to it (POST),
        /// DELETE removes it.
        /// </summary>
        public enum SetType
        {
            BASIC,
            ADD,
            CHANGE,
            POST,
            DELETE
        }

        protected ConnectionType _connType = ConnectionType.NETWORK;
        protected string _port;
        protected string _connectionInfo;
        protected string _fileLocation;
        protected string _currentResponseCode;

        private ICyvoNex _hsc;
        private string _devGuid;
        private string _locationHeader;

        protected XmlObjectManager()
        {
        }

        protected XmlObjectManager(string fileLocation, string connectionInfo, string port)
        {
            _fileLocation = fileLocation;
            _connectionInfo = connectionInfo;
            _port = port;
        }

        protected XmlObjectManager(ConnectionType connType, string connectionInfo, string port)
        {
            _connType = connType;
            _connectionInfo = connectionInfo;
            _port = port;
        }

        protected XmlObjectManager(ClientDevice device, string devGuid, ICyvoNex hsc, bool deviceConnected, string discoveryTreeUri)
        {
            _devGuid = devGuid;
            _hsc = hsc;
        }

        public string Password { get; protected set; }

        /// <summary>
        /// The Location header of the last set request.
        /// </summary>
        public string LocationHeader
        {
            get { return _locationHeader; }
        }

        /// <summary>
        /// The status code of the last request, e.g. "200", "401" ("503" when the device was not reached).
        /// </summary>
        public string CurrentResponseCode
        {
            get { return _currentResponseCode; }
        }

        public abstract string DevicePort { set; }
        public abstract string DeviceAddress { set; }
        public abstract ConnectionType DeviceConnectionType { get; set; }
        public abstract string TestFileLocation { set; }
        public abstract XmlDataModel GetTreeObject(string treeName);
        public abstract XmlDataModel GetTreeObject(string treeName, int timeOut);
        public abstract XmlDataModel GetTreeObject(Type treeType);
        public abstract XmlDataModel GetTreeObject(Type treeType, int timeOut);
        public abstract UiElementMapper GetUiElementMapper(string uiElementMapperName);
        public abstract XmlDataModel GetNewSettableLedmObject(string treeName);
        public abstract XmlDataModel GetNewSettableLedmObject(Type treeType);
        public abstract UiElementMapper GetNewSettableUiElementMapper(string uiElementMapperName);
        public abstract byte[] SetLedmObject(string treeName, string body, SetType setMethod);
        public abstract byte[] SetLedmObject(string treeName, string body, SetType setMethod, int timeOut);
        public abstract byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod);
        public abstract byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod, int timeOut);
        public abstract void DeleteRequest(string url);
        public abstract bool GetMultipleTreeObjects(ArrayList treeNames, out Hashtable treeObjects, out Hashtable treeResponses);
        public abstract bool GetMultipleTreeObjects(ArrayList treeNames, out Hashtable treeObjects, out Hashtable treeResponses, int timeOut);
        public abstract Hashtable GetMultipleTreeObjects(ArrayList treeNames);
        public abstract Hashtable GetMultipleTreeObjects(ArrayList treeNames, int timeOut);
        public abstract void CleanUp();

        /// <summary>
        /// The tree's XML, or null when the device did not give it (CurrentResponseCode tells why).
        /// </summary>
        protected byte[] GetTreeData(string uri, int timeOut)
        {
            DeviceResponse response = Send("GET", new DeviceRequest(uri, null, Password, timeOut));
            return Data(response);
        }

        /// <summary>
        /// GETs each request; the result holds, under the request's key, the XML that came back or
        /// else the status code (an int).
        /// </summary>
        protected Hashtable GetMultipleTrees(Hashtable requests)
        {
            Hashtable results = new Hashtable(requests.Count);
            foreach (DictionaryEntry request in requests)
            {
                DeviceResponse response = Send("GET", (DeviceRequest)request.Value);
                byte[] data = Data(response);
                results[request.Key] = data != null ? (object)data : (int)response.ResponseCode;
            }
            return results;
        }

        protected void HttpGetRequest(string uri, ref DeviceResponse response, int timeOut)
        {
            response = Send("GET", new DeviceRequest(uri, null, Password, timeOut));
        }

        protected void HttpPutRequest(string uri, string body, ref DeviceResponse response, int timeOut)
        {
            response = Send("PUT", new DeviceRequest(uri, body, Password, timeOut));
        }

        protected void HttpPostRequest(string uri, string body, ref DeviceResponse response, int timeOut)
        {
            response = Send("POST", new DeviceRequest(uri, body, Password, timeOut));
        }

        protected void HttpDeleteRequest(string uri, string body, ref DeviceResponse response, int timeOut)
        {
            response = Send("DELETE", new DeviceRequest(uri, body, Password, timeOut));
        }

        protected byte[] SetData(string uri, string body, SetType setType)
        {
            return SetData(uri, body, setType, -1);
        }

        /// <summary>
        /// Sends a set request and keeps its Location header; returns the body of the answer.
        /// </summary>
        protected byte[] SetData(string uri, string body, SetType setType, int timeOut)
        {
            string method = setType == SetType.DELETE ? "DELETE" : (setType == SetType.ADD || setType == SetType.POST) ? "POST" : "PUT";
            DeviceResponse response = Send(method, new DeviceRequest(uri, body, Password, timeOut));
            _locationHeader = response.Location;
            return response.ResponseBuffer;
        }

        protected object DeserializeXmlIntoObject(byte[] data, Type type)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                return new XmlSerializer(type).Deserialize(stream);
            }
        }

        protected object SerializeObjectIntoXml(object treeObject)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = new UTF8Encoding(false);
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    new XmlSerializer(treeObject.GetType()).Serialize(writer, treeObject);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Makes the mapper of that class name (namespace Com.HP.HPXML.Mapper) on this manager.
        /// </summary>
        protected UiElementMapper GetUiElementMapperDataModel(string uiElementMapperName, UiElementMapperClassDataModel dataModel, bool settable)
        {
            Type mapperType = typeof(XmlObjectManager).Assembly.GetType("Com.HP.HPXML.Mapper." + uiElementMapperName);
            if (mapperType == null)
            {
                throw new InvalidOperationException(String.Format("no UI element mapper named {0}", uiElementMapperName));
            }
            try
            {
                return (UiElementMapper)Activator.CreateInstance(mapperType, this, settable);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        private static byte[] Data(DeviceResponse response)
        {
            bool gotData = response.ResponseCode == DeviceResponse.ResponseCodeEnum.Success && response.ResponseBuffer != null && response.ResponseBuffer.Length > 0;
            return gotData ? response.ResponseBuffer : null;
        }

        private DeviceResponse Send(string method, DeviceRequest request)
        {
            DeviceResponse response;
            if (_hsc != null)
            {
                switch (method)
                {
                    case "GET": response = _hsc.GetRequest(_devGuid, request); break;
                    case "PUT": response = _hsc.PutRequest(_devGuid, request); break;
                    case "POST": response = _hsc.PostRequest(_devGuid, request); break;
                    default: response = _hsc.DeleteRequest(_devGuid, request); break;
                }
            }
            else if (_fileLocation != null)
            {
                string file = Path.Combine(_fileLocation, request.Uri.TrimStart('/'));
                if (method != "GET")
                    response = new DeviceResponse((DeviceResponse.ResponseCodeEnum)405, null, null);
                else if (File.Exists(file))
                    response = new DeviceResponse(DeviceResponse.ResponseCodeEnum.Success, File.ReadAllBytes(file), null);
                else
                    response = new DeviceResponse((DeviceResponse.ResponseCodeEnum)404, null, null);
            }
            else
            {
                response = CyvoNex.HPDevice.SendRequest(_connectionInfo, int.Parse(_port), method, request);
            }
            _currentResponseCode = ((int)response.ResponseCode).ToString();
            return response;
        }
    }
}
