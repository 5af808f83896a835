using System.Collections;
using System;
using System.Xml;
using Tools.XMLConfig;

namespace Toolkit.FrameworkUI
{
    /// <summary>
    /// This is a Hashtable filled from the "ValueList" node of the map file. Load errors are
    /// logged, not thrown, so the map may be empty or partly filled.
    /// </summary>
    public class DevicePageMap : Hashtable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="productPath">mapping file's path</param>
        public DevicePageMap(string productPath)
        {         
            // An empty attribute name is passed when no boolean attribute is wanted.
            ProcessPageMap(productPath, string.Empty);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="productPath">mapping file's path</param>
        /// <param name="booleanAttrName">optional attribute name of element to interpret as boolean</param>
        public DevicePageMap(string productPath, string booleanAttrName)
        {
            ProcessPageMap(productPath, booleanAttrName);
        }

        /// <summary>
        /// Process Page Map
        /// </summary>
        /// <param name="mapFile">mapping file's path</param> 
        /// <param name="booleanAttrName">optional attribute name of element to interpret as boolean</param>
        public void ProcessPageMap(string mapFile, string booleanAttrName)
        {
            try
            {
                XmlConfig xmlConfig = new XmlConfig(mapFile);
                XmlNode listNode = xmlConfig.GetNode("ValueList");
                // ProcessPageMap is public, so calling it again adds entries into the same table.
                Tools.Utilities.XmlUtils.XMLElementToDataTypeHash(this, listNode, booleanAttrName);
            }

            catch (Exception ex)
            {
                Tools.Utilities.ErrorLog.WriteEvent("SollaZo_ErrorVer", "Exception Error", ex.Message + ",\r\n\r\nStack trace:\r\n" + ex.StackTrace);
            }
        }
    }
}
