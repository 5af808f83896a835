using System.Collections;
using System;
using System.Xml;
using Tools.XMLConfig;

namespace Toolkit.FrameworkUI
{
    /// <summary>
    /// Device String Mappings
    /// </summary>
    public class DeviceStringMap : Hashtable
    {
        
        /// <summary>
        /// Instantiates a new DeviceStringMap object.
        /// </summary>
        /// <param name="mapFile">The mapping file to read from</param>
        public DeviceStringMap(string mapFile)
        {
            
            // Errors are written to the event log and never thrown. The caller gets an empty or
            // partly filled map.
            try
            {
                XmlConfig xmlConfig = new XmlConfig(mapFile);
                XmlNode listNode = xmlConfig.GetNode("ValueList");
                
                Tools.Utilities.XmlUtils.XMLElementToDataTypeHash(this, listNode);
            }

            catch (Exception ex)
            {
                Tools.Utilities.ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message + ",\r\n\r\nStack trace:\r\n" + ex.StackTrace);
            }
        }  
    }
}
