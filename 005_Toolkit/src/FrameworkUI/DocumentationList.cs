using System;
using System.Xml;
using System.Globalization;
using System.Threading;
using System.IO;
using Microsoft.Win32;

namespace Toolkit.FrameworkUI
{
    /// <summary>
    /// Loads all the PDF, Documentation and website names from the
    /// XML file for the given device type
    /// </summary>
    public class DocumentationList
    {
        // Contains the filenames of the member properties.
        private string _productPath;
        private string _docFileName;
        private string _pdfFileName;
        private bool _bUsePDFWebLink;
        private string _frameworkFileName;

        private string _readmeFileName;
        private System.Collections.Hashtable _topicLinks;

        /// <summary>
        /// Default constructor
        /// </summary>
        public DocumentationList()
        {
            _productPath = null;
            _docFileName = null;
            _pdfFileName = null;
            _bUsePDFWebLink = false;
            _frameworkFileName = null;
            _readmeFileName = null;
            _topicLinks = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Loads all the PDF, Documentation and website names from the
        /// XML file for the given device type
        /// </summary>
        /// <param name="device">The device containing the device's
        /// documentation-name XML file</param>
        public DocumentationList(Toolkit.DeviceEnumeration.ClientDevice device)
            : this()
        {
            // If devDocListFile is null or missing, File.Exists is false and nothing is loaded.
            // The getters then return null.
            string devDocListFile = (string)device["DeviceDocListFile"];
            // We have a reg-key override for this product.  Go fetch!
            if(device.Contains("manualsLocationOverrideREG"))
            {
                string sAppOverrideReg = (string)(device["manualsLocationOverrideREG"]);
                string sAppOverrideFilename = device.Contains("manualsLocationOverrideVALUE") ? 
                    (string)device["manualsLocationOverrideVALUE"] : "ManualsDir";
                // Registry.GetValue returns null when the key or value is absent. The next line
                // then leaves just the separator character as the path.
                _productPath = (string)Microsoft.Win32.Registry.GetValue(
                    sAppOverrideReg
                    , sAppOverrideFilename
                    , null
                );
                _productPath += Path.DirectorySeparatorChar;
            }
            else
            {
                // For example, ProductPath "C:\Prod" gives "C:\Prod\documentation\".
                string prodPath = (string)device["ProductPath"] + Path.DirectorySeparatorChar;
                _productPath = prodPath + "documentation" + Path.DirectorySeparatorChar;
            }       

            if (File.Exists(devDocListFile))
            {
                // First Attempt - use the Current UI Culture
                bool bResult = SetDocumentList(devDocListFile, null);
                if (!bResult)
                {  // Second Attempt - use English (en)
                    // Fields set by the first attempt are not cleared. English values replace only
                    // the entries that have an "en" child, and topic links from the first attempt
                    // keep priority.
                    SetDocumentList(devDocListFile, "en");
                }
            }
        }

        private bool SetDocumentList(string documentFileName, string langCode)
        {
            if (langCode == null)
            {
                // Get the System's Language for Docs Support
                CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
                // A specific culture is reduced to its parent, so "fr-FR" becomes "fr". Chinese
                // keeps the neutral culture's full name, so the two scripts stay distinct.
                if (!ci.IsNeutralCulture)
                {
                    ci = ci.Parent;
                }
                langCode = ci.TwoLetterISOLanguageName.Equals("zh")
                    ? ci.Name : ci.TwoLetterISOLanguageName;
            }

            // Determine the 
            //    documentation-name (UserGuide/UGNames)
            //    PDF-name (UserGuide/UGNames) [OR]
            //    PDF-weblink (UserGuide/UGWebLinks)
            //    readme-name (Readme/ReadmeNames)
            //    topic links (UserGuide/Topics)
            // based upon the language code
            // This results in settings of _docFileName, _pdfFileName,
            //   _bUsePDFWebLink, _readmeFileName and _topicLinks
            Tools.XMLConfig.XmlConfig myXMLConfig = new Tools.XMLConfig.XmlConfig(documentFileName);
            XmlNode ugNames = myXMLConfig.GetNode("UserGuide/UGNames");
            if (null != ugNames)
            {
                // UGNames must carry a "format" attribute, and each child must carry "language". A
                // missing one throws out of the constructor, because nothing here catches it. The
                // match is exact and case-sensitive.
                string docType = ugNames.Attributes["format"].InnerText.ToString();
                for (int i = 0; i < ugNames.ChildNodes.Count; i++)
                {
                    XmlNode childNode = ugNames.ChildNodes.Item(i);
                    if (langCode.Equals(childNode.Attributes["language"].InnerText.ToString()))
                    {
                        string ugText = childNode.InnerText.ToString();
                        _docFileName = _productPath + ugText + "." + docType;
                        // The PDF name is built with ".PDF" whatever the doc format is. A matching
                        // web link below replaces it.
                        _pdfFileName = _productPath + ugText + ".PDF";
                        break;
                    }
                }
            }

            XmlNode ugWebLinks = myXMLConfig.GetNode("UserGuide/UGWebLinks");
            if (null != ugWebLinks)
            {
                for (int i = 0; i < ugWebLinks.ChildNodes.Count; i++)
                {
                    XmlNode childNode = ugWebLinks.ChildNodes.Item(i);
                    if (langCode.Equals(childNode.Attributes["language"].InnerText.ToString()))
                    {
                        string ugText = childNode.InnerText.ToString();
                        // A web link wins over the local PDF, and the PDF existence check below is
                        // then skipped.
                        _pdfFileName = ugText;
                        _bUsePDFWebLink = true;
                        break;
                    }
                }
            }

            XmlNode readmeNames = myXMLConfig.GetNode("Readme/ReadmeNames");
            if (null != readmeNames)
            {
                string readmeType = readmeNames.Attributes["format"].InnerText.ToString();
                for (int i = 0; i < readmeNames.ChildNodes.Count; i++)
                {
                    XmlNode childNode = readmeNames.ChildNodes.Item(i);
                    if (langCode.Equals(childNode.Attributes["language"].InnerText.ToString()))
                    {
                        string ugText = childNode.InnerText.ToString();
                        _readmeFileName = _productPath + ugText + "." + readmeType;
                        break;
                    }
                }
            }

            XmlNode apuTopics = myXMLConfig.GetNode("UserGuide/Topics");
            if (null != apuTopics)
            {
                for (int i = 0; i < apuTopics.ChildNodes.Count; i++)
                {
                    XmlNode childNode = apuTopics.ChildNodes.Item(i);
                    // Only add it if it's a new key.
                    if (!_topicLinks.Contains(childNode.Attributes["name"].InnerText.ToString()))
                    {
                        _topicLinks.Add(
                            childNode.Attributes["name"].InnerText.ToString()
                            , childNode.Attributes["key"].InnerText.ToString()
                        );
                    }
                }
            }

            // Test if the files exist
            if ((_docFileName != null) && !File.Exists(_docFileName))
            {
                // Any listed file that does not exist fails the attempt. So does finding no entry
                // at all for the language.
                return false;
            }
            if ((_pdfFileName != null) && !File.Exists(_pdfFileName) && !_bUsePDFWebLink)
            {
                return false;
            }
            if ((_readmeFileName != null) && !File.Exists(_readmeFileName))
            {
                return false;
            }
            if ((_docFileName == null) && (_pdfFileName == null) && (_readmeFileName == null))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get the Framework documentation file.
        /// May return 'null' if PDF not found in xml.
        /// </summary>
        public string GetFrameworkDocumentFileName()
        {
            return _frameworkFileName;
        }

        /// <summary>
        /// Get the documentation file. May return 'null'
        /// if PDF not found in xml.
        /// </summary>
        public string GetDocumentFileName()
        {
            return _docFileName;
        }

        /// <summary>
        /// Get the topic link based on name key
        /// </summary>
        /// <returns>String URI to link to directly</returns>
        public string GetTopicLink( string topic )
        {
            // An unknown topic gives null. A null topic makes the Hashtable throw
            // ArgumentNullException.
            return (string)_topicLinks[topic];
        }

        /// <summary>
        /// Get the readme file. May return 'null'
        /// if PDF not found in xml.
        /// </summary>
        public string GetReadmeFileName()
        {
            return _readmeFileName;
        }

        /// <summary>
        /// Get the document file. May return 'null'
        /// if PDF not found in xml.
        /// </summary>
        public string GetPDFDocumentFileName()
        {
            return _pdfFileName;
        }
    }
}
