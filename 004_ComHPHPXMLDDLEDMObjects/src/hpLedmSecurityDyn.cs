/*
 * Wraps a SecurityDyn tree behind the LowEndDataModel base and exposes only its password. Each of
 * the three constructors checks the discovery tree, marks the object unsupported and returns early
 * when the device lacks this tree, then picks the best tree version. It then either creates an
 * empty tree object or deserializes one from a string or a byte array, and wraps it in
 * SecurityDynHelper1. ExtractXmlData serializes the current tree back to XML, so a password set
 * through the property appears in that output.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{

    using Com.HP.HPXML.DD.LEDMObjects.Security;

    /// <summary>
    /// Wrapper around the LEDM Security_Dyn element
    /// </summary>
    public class hpLedmSecurityDyn:LowEndDataModel
    {
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/securitydyn/2008/02/01";

        private static readonly Type[] SupportedTreeTypes = new Type[] { typeof(LEDMObjects.Security.SecurityDyn) };

        private SecurityDynHelper1 _securityTreeObj;
        
        private hpLedmSecurityDyn()
            : base()
        {
            // Supported starts out true; the public constructors set it false only when
            // DoesTreeExist fails.
            Supported = true;
            // V1 is registered as the only namespace this wrapper handles.
            RegisterVersions = new string[] { V1 };
        }

        public hpLedmSecurityDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // The order of checks matters. A null discovery tree throws, but a missing tree
            // returns before anything else, leaving _securityTreeObj null.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // get supported version of tree
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                // not supported, tree does not exist in resource directory
                Supported = false;
                return;
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null)
            {
                // An empty tree of the chosen type is created, so ExtractXmlData has an object to
                // serialize before any field is set.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);

                // Only V1 is handled; any other Version leaves _securityTreeObj null without
                // throwing.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _securityTreeObj = new SecurityDynHelper1((LEDMObjects.Security.SecurityDyn)(XmlTreeObject));
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of SecurityDyn tree not supported");
            }
        }

        /// <summary>
        /// Ctor that takes an XML string containing the tree contents along with a reference to the discoverytree object.
        /// </summary>
        /// <param name="body">string containins xml formatted with the tree contents</param>
        /// <param name="discoveryTree">reference to the discoverytree object</param>
        public hpLedmSecurityDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // get supported version of tree
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                // not supported, tree does not exist in resource directory
                Supported = false;
                return;
            }
            // Because body is checked after the existence test, a null body combined with an
            // absent tree returns quietly instead of throwing.
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {

                // The string is encoded as UTF-8 bytes so it goes through the same
                // DeserializeXmlIntoObject path as the byte-array constructor.
                byte[] data = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                DeserializeXmlIntoObject(data, TreeTypeVersion.TreeType);

                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _securityTreeObj = new SecurityDynHelper1((LEDMObjects.Security.SecurityDyn)(XmlTreeObject));
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of SecurityDyn tree not supported");
            }
        }

        public hpLedmSecurityDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
        {
            #region InputValidation
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            // get supported version of tree
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                // not supported, tree does not exist in resource directory
                Supported = false;
                return;
            }
            // As in the string constructor, an absent tree returns before a null treeData is
            // checked.
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }
            #endregion

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _securityTreeObj = new SecurityDynHelper1((LEDMObjects.Security.SecurityDyn)(XmlTreeObject));
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of SecurityDyn tree not supported");
            }
        }

        /// <summary>
        /// The XML is produced from XmlTreeObject as it stands after any changes made through
        /// Password.
        /// </summary>
        public override string ExtractXmlData()
        {
            return (SerializeObjectIntoXml());
        }

        /// <summary>
        /// Both accessors forward to the helper, so they throw NullReferenceException when
        /// construction returned early or the version was not V1.
        /// </summary>
        public string Password
        {
            set
            {
                this._securityTreeObj.Password = value;
            }
            get
            {
                return this._securityTreeObj.Password;
            }
        }
    }
}
