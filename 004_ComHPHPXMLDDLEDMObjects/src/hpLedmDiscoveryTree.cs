using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This class encapsulates the Discovery tree and provides interface
	/// to the tree so that users need not know about the xml structure to
	/// use the information contained in the tree. An example of
	/// using this class to obtain information about the supported trees is
	///        hpLedmDiscoveryTree discoTree = new hpLedmDiscoveryTree(treeData);
	///        ArrayList treeNames = discoTree.TreeTypeNames;
	///        foreach (String name in treeNames)
	///        {
	///            Console.WriteLine(name);
	///        }
	/// </summary>
	public class hpLedmDiscoveryTree: LowEndDataModel
	{
		
		/// <summary>
		/// Null only if deserialization left XmlTreeObject null. Most members check for that and
		/// throw InvalidOperationException.
		/// </summary>
		private DiscoveryTree _discoveryTree;
		
		
		/// <summary> This constructor takes the tree xml data as an argument.
		/// The argument represents the Discovery tree.
		/// </summary>
		/// <param name="treeData">The xml data of the discovery tree.</param>
		public hpLedmDiscoveryTree(System.Byte[] treeData)
		{
			// Unlike the other tree wrappers, this one needs no discovery tree, because it is the
			// discovery tree. Supported is set to true without any lookup.
			if ((System.Object) treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}
            // XmlTreeObject is filled by DeserializeXmlIntoObject, so the cast on the next line
            // has to come after it.
            DeserializeXmlIntoObject(treeData, typeof(DiscoveryTree));
            _discoveryTree = ((DiscoveryTree) this.XmlTreeObject);
            // A device that lists no trees or no interfaces leaves the array null; the lookups
            // below then find nothing instead of throwing.
            if (_discoveryTree.SupportedTree == null)
            {
                _discoveryTree.SupportedTree = new SupportedTree[0];
            }
            if (_discoveryTree.SupportedIfc == null)
            {
                _discoveryTree.SupportedIfc = new SupportedIfc[0];
            }
            Supported = true;
		}
		
		/// <summary>
		/// Checks to see if the specified ledm tree exists in the hpLedmDiscoveryObject object.
		/// <example>
		/// if (discoTree.DoesTreeExist(typeof(Com.HP.HPXML.DD.LEDMObjects.DeviceBasic.DeviceBasicInfo))==true)
		///  {
        ///	        <body>
        ///	      </body>
        ///  }
		/// </example>
		/// </summary>
		/// <param name="type">type suppoted in the device to check for
		/// </param>
		/// <returns> true if supported </returns>
		public bool DoesTreeExist(System.Type type)
		{
			if ((System.Object) type == null)
			{
				throw new System.InvalidOperationException("type parameter cannot be null");
			}
            if (_discoveryTree != null)
            {
                Com.HP.HPXML.DD.LEDMObjects.SupportedTree[] supportedTree = _discoveryTree.SupportedTree;
                for (int i = 0; i < supportedTree.Length; i++)
                {
                    String val = supportedTree[i].ResourceType;
                    // The check is a substring test on the type's short name, so a listing such as
                    // "ProductStatusDyn" also matches a type named "ProductStatus". Namespaces are
                    // ignored.
                    if (val.Contains(type.Name))
                        return true;
                }
            }
			return false;
		}
		
		/// <summary>
		/// Checks to see if the specified interface exists in the hpLedmDiscoveryObject object.
		/// <example>
		/// if (discoTree.DoesInterfaceExist(typeof(Com.HP.HPXML.DD.DeviceInfoBasic.Interface))==true)
		///  {
        ///	      <body>
        ///	  }
		/// </example>
		/// 
		/// </summary>
		/// <param name="type">interface to check for
		/// </param>
		/// <returns> true if supported </returns>
		public bool DoesInterfaceExist(System.Type type)
		{
			if ((System.Object) type == null)
			{
				throw new System.InvalidOperationException("type parameter cannot be null");
			}
			
            // Unlike DoesTreeExist, there is no null check on _discoveryTree here.
            SupportedIfc[] supportedIfcs = _discoveryTree.SupportedIfc;
            for (int i = 0; i < supportedIfcs.Length; i++)
            {
                String val = supportedIfcs[i].ResourceType;
                if (val.Contains(type.Name))
                    return true;
            }
			return false;
		}

		/// <summary>
		/// Gets the versions of the ledm tree (type passed) supported in the device.
		/// <example>
		/// System.Collections.ArrayList devVers = discoTree.GetSupportedDeviceTreeVersions(typeof(Com.HP.DeviceInfoBasic.Device));
		/// <br>  foreach (String vers in devVers)</br>
		/// 				<br>{</br>
		/// 					<br>    Console.WriteLine("" + vers);</br>
		/// 				<br>}</br>
		/// </example>
		/// A null string is returned if the ledm tree or version does not exist.
		/// The returned string should be checked for null.
		/// </summary>
		/// <param name="treeType">tree from which to retrieve versions from
		/// </param>
		/// <returns> Supported versions
		/// </returns>
		public System.Collections.ArrayList GetSupportedDeviceTreeVersions(System.Type treeType)
		{
			if (this._discoveryTree != null)
			{
				if ((System.Object) treeType != null)
				{
                    String treeTypeName = treeType.Name;
					Com.HP.HPXML.DD.LEDMObjects.SupportedTree[] supportedTree = _discoveryTree.SupportedTree;
					System.Collections.ArrayList revisions = new System.Collections.ArrayList();
					// Collects every matching Revision, so a device listing the same tree under
					// several versions yields several entries. The list is empty, never null, when
					// nothing matches.
					for (int i = 0; i < supportedTree.Length; i++)
					{
						// Same substring match as DoesTreeExist. Revisions of other trees whose
						// names contain this name are collected too.
						if (supportedTree[i].ResourceType.Contains(treeTypeName))
						{
							revisions.Add(supportedTree[i].Revision);
						}
					}
					return revisions;
				}
				else
				{
					throw new System.InvalidOperationException("treeType parameter cannot be null");
				}
			}
			else
			{
				throw new System.InvalidOperationException("_discoveryTree cannot be null");
			}
		}
		
		/// <summary>
		/// Gets the versions of the interface (type passed) supported in the device.
		///  Example of using this function
		///     discoTree.GetSupportedDeviceInterfaceVersions(typeof(Com.HP.DeviceInfoBasic.Interface));
		///     foreach (String vers in devVers)
		///     {
		///     Console.WriteLine("" + vers);
		///     }
		/// 
		/// A null string is returned if the interface or version does not exist.
		/// The returned string should be checked for null.
		/// </summary>
		/// <param name="interfaceType">the type whose version is returned
		/// </param>
		/// <returns> returns the version of the specified interface
		/// </returns>
		public System.Collections.ArrayList GetSupportedDeviceInterfaceVersions(System.Type interfaceType)
		{
			if (this._discoveryTree != null)
			{
				if ((System.Object) interfaceType != null)
				{
                    String interfaceTypeName = interfaceType.Name;
                    SupportedIfc[] supportedIfc = _discoveryTree.SupportedIfc;
					System.Collections.ArrayList revisions = new System.Collections.ArrayList();
					// Returns an empty list when nothing matches. A null ResourceType on any entry
					// throws.
					for (int i = 0; i < supportedIfc.Length; i++)
					{
						if (supportedIfc[i].ResourceType.Contains(interfaceTypeName))
						{
							revisions.Add(supportedIfc[i].Revision);
						}
					}
					return revisions;
				}
				else
				{
					throw new System.InvalidOperationException("interfaceType parameter cannot be null");
				}
			}
			else
			{
				throw new System.InvalidOperationException("_discoveryTree cannot be null");
			}
		}

        /// <summary>
		/// Gets the string tree name. Discussion of using this function:
		/// System.String treeTypeName = discoTree.GetTreeName("/DevMgmt/ProductStatusDyn.xml");
		/// if (treeTypeName != null)
		/// System.Diagnostics.Debug.write("device supports tree "+ treeTypeName);
		/// 
		/// A null string is returned if no tree mataches the specified type.
		/// The returned string should be checked for null.
		/// </summary>
		/// <param name="uriPath">URI of the tree
		/// </param>
		/// <returns> the tree name
		/// </returns>
		public System.String GetTreeName(System.String uriPath)
		{
			if (uriPath == null || uriPath.Equals(System.String.Empty))
			{
				throw new System.InvalidOperationException("uriPath parameter cannot be null or empty");
			}
			if (_discoveryTree != null)
			{
                SupportedTree[] supportedTree = _discoveryTree.SupportedTree;
				for (int i = 0; i < supportedTree.Length; i++)
				{
					// This is an exact, case-sensitive match on ResourceURI, unlike the substring
					// matching used by the other lookups. The first match wins.
					if (supportedTree[i].ResourceURI.Equals(uriPath))
					{
						return supportedTree[i].ResourceType;
					}
				}
			}
			else
			{
				throw new System.InvalidOperationException("_discoveryTree cannot be null");
			}
			// Reached when no URI matches. Callers must check for null.
			return null;
		}
		
		/// <summary>
		/// Gets the string interface name. Discussion of using this function:
		/// System.String treeTypeName = discoTree.GetInterfaceName("/EventMgmt/EventTable.xml");
		/// if (treeTypeName != null)
		/// System.Diagnostics.Debug.write("device supports tree "+ treeTypeName);
		/// 
		/// A null string is returned if no tree mataches the specified type.
		/// The returned string should be checked for null.
		/// </summary>
		/// <param name="uriPath">URI of the interface
		/// </param>
		/// <returns> the interface name
		/// </returns>
		public System.String GetInterfaceName(System.String uriPath)
		{
			if (uriPath == null || uriPath.Equals(System.String.Empty))
			{
				throw new System.InvalidOperationException("uriPath parameter cannot be null or empty");
			}
			if (this._discoveryTree != null)
			{
                    SupportedIfc[] supportedIfc = _discoveryTree.SupportedIfc;
                for (int i = 0; i < supportedIfc.Length; i++)
                {
                    // This compares uriPath against the interface's ManifestURI and returns the
                    // matching interface's ResourceType.
                    if (uriPath.Equals(supportedIfc[i].ManifestURI))
                    {
                        return supportedIfc[i].ResourceType;
                    }
                }
			}
			else
			{
				throw new System.InvalidOperationException("_discoveryTree cannot be null");
			}
			return null;
		}
		
		/// <summary>
		/// Gets the URI of the ledm tree specified.
		/// System.String treeLocation = discoTree.GetTreeUri("/IO/Input.xml");
		/// if (treeLocation != null)
		/// System.Diagnostics.Debug.write("tree is found in "+ treeLocation);
		/// 
		/// A null string is returned if the device type or does not exist.
		/// The returned string should be checked for null.
		/// </summary>
		/// <param name="type">the device ledm tree to check for as defined in the Discovery tree datasheet
		/// </param>
		/// <returns> the discovery tree URI
		/// </returns>
		public System.String GetTreeUri(System.String type)
		{
			if (type == null || type.Equals(System.String.Empty))
			{
				throw new System.InvalidOperationException("type parameter cannot be null or empty");
			}
			if (this._discoveryTree != null)
			{
                SupportedTree[] supportedTree = _discoveryTree.SupportedTree;
                for (int i = 0; i < supportedTree.Length; i++)
                {
                    String val = supportedTree[i].ResourceType;
                    // Substring match, so the first listed tree whose type contains the argument
                    // wins. For example, "Status" returns the URI of whichever status tree comes
                    // first.
                    if (val.Contains(type))
                    {
                        return supportedTree[i].ResourceURI;
                    }
                }
			}
			else
			{
				throw new System.InvalidOperationException("_discoveryTree cannot be null");
			}
			return null;
		}
		
		/// <summary>
		/// Returns the manifest URI of the device interface specified.
		/// Example of using this function:
		/// System.String interfaceManifestLocation = discoTree.GetInterfaceManifestUri("Device");
		/// if (interfaceManifestLocation != null)
		/// 
		/// A null string is returned if the interface type or does not exist.
		/// The returned string should be checked for null.
		/// </summary>
		/// <param name="type">the device interface whose location is to be returned
		/// </param>
		/// <returns> the manifest URI
		/// </returns>
		public System.String GetInterfaceManifestUri(System.String type)
		{
			if (type == null || type.Equals(System.String.Empty))
			{
				throw new System.InvalidOperationException("type parameter cannot be null or empty");
			}
			if (this._discoveryTree != null)
			{
                SupportedIfc[] supportedIfc = _discoveryTree.SupportedIfc;
                for (int i = 0; i < supportedIfc.Length; i++)
                {
                    String val = supportedIfc[i].ResourceType;
                    // Substring match. Only the first matching interface's ManifestURI is
                    // returned, even if later entries also match.
                    if (val.Contains(type))
                    {
                        return supportedIfc[i].ManifestURI;
                    }
                }
			}
			else
			{
				throw new System.InvalidOperationException("_discoveryTree cannot be null");
			}
			return null;
		}
		
		/// <summary>
		/// Returns all the names of the tree supported by the device in an ArrayList
		/// Example of using this property:
		/// 
        /// The returned ArrayList is never null except if the discovery tree object is null
		/// <example>
		/// ArrayList list = device.Interface.TreeTypeNames;
        /// foreach (string name in list)
        /// {
        ///     Console.WriteLine("" + name);
        ///}
        /// </example>
		/// </summary>
		public System.Collections.ArrayList TreeTypeNames
		{
			get
			{
				if (_discoveryTree != null)
				{
					System.Collections.ArrayList names = new System.Collections.ArrayList();
                    // Names keep the device's order, duplicates included.
                    foreach (SupportedTree t in _discoveryTree.SupportedTree)
					{
						names.Add(t.ResourceType);
					}
					return names;
				}
				else
				{
					throw new System.InvalidOperationException("_discoveryTree cannot be null");
				}
			}
			
		}
		
		/// <summary> Returns all the names of the interfaces supported by the device in an ArrayList
		/// 
		/// Example of using this property
		/// 
        /// The returned ArrayList is never null except if the discovery tree object was not created properly.
		/// The returned ArrayList should be checked for null.
		/// <example>
		/// foreach (SupportedIfc t in hpLedmDiscoveryObj.InterfaceTypeNames)
		/// {
		/// <body>Console.WriteLine ("" + t);</body>
		/// }
		/// </example>
		/// </summary>
		public System.Collections.ArrayList InterfaceTypeNames
		{
			get
			{
				if (this._discoveryTree != null)
				{
					System.Collections.ArrayList names = new System.Collections.ArrayList();
					Com.HP.HPXML.DD.LEDMObjects.SupportedIfc[] _supportedIfc = _discoveryTree.SupportedIfc;

					// The elements added are ResourceType strings, not SupportedIfc objects, so
					// callers should iterate them as strings.
					foreach (SupportedIfc t in _supportedIfc)
					{
						names.Add(t.ResourceType);
					}
					return names;
				}
				else
				{
					throw new System.InvalidOperationException("_discoveryTree cannot be null");
				}
			}
			
		}
		
		
		/// <summary>
		/// This method raises a not supported exception. This is overridden because SetData doesn't make sense for
		/// a low end data model tree, as it is preset on the device itself. The setting of these is not supported.
		/// </summary>
		/// <returns>
		/// Throws exception for unsupported set operation
		/// </returns>
		public override string ExtractXmlData()
		{
			// The discovery tree is only read from the device, so it cannot be turned back into
			// XML for setting. Callers get NotSupportedException.
			throw new System.NotSupportedException("set operation not supported with this object");
		}
	}
}
