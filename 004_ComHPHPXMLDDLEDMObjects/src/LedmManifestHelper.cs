using System;
using System.Reflection;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Base of the manifest helpers. It finds a resource in an interface manifest by the path of
	/// resource types leading to it, and gives its URI and the type its XML is read into.
	/// </summary>
	public class LedmManifestHelper
	{
		/// <summary>
		/// Where a manifest resource is and which type of this library holds its XML (null when
		/// the library has none).
		/// </summary>
		public class ManifestDetails
		{
			public string Uri { get; set; }
			public Type RootElementType { get; set; }
		}

		private readonly Manifest _manifest;
		private readonly string _typeNamespacePrefix;
		private readonly string _assemblyName;

		/// <summary>
		/// The root element type of a resource is named by the prefix followed by the last
		/// resource type of its path, and looked up in the named assembly.
		/// </summary>
		public LedmManifestHelper(Manifest manifest, string typeNamespacePrefix, string assemblyName)
		{
			_manifest = manifest;
			_typeNamespacePrefix = typeNamespacePrefix;
			_assemblyName = assemblyName;
		}

		protected ManifestDetails GetManifestDetails(string[] resourceTypePath)
		{
			return GetManifestDetails(resourceTypePath, string.Empty);
		}

		/// <summary>
		/// Walks the resource map one level per path element. Returns null when the manifest has
		/// no such resource. The suffix is added to the resource's URI.
		/// </summary>
		protected ManifestDetails GetManifestDetails(string[] resourceTypePath, string uriSuffix)
		{
			ResourceNode[] nodes = _manifest.ResourceMap != null ? _manifest.ResourceMap.ResourceNode : null;
			ResourceNode node = null;
			foreach (string resourceType in resourceTypePath)
			{
				node = null;
				for (int i = 0; nodes != null && i < nodes.Length && node == null; i++)
				{
					if (nodes[i].ResourceType != null && nodes[i].ResourceType.Is(resourceType))
					{
						node = nodes[i];
					}
				}
				if (node == null)
				{
					return null;
				}
				nodes = node.ChildNode;
			}

			ManifestDetails details = new ManifestDetails();
			details.Uri = node.ResourceLink.ResourceURI + uriSuffix;
			details.RootElementType = Assembly.Load(_assemblyName).GetType(_typeNamespacePrefix + resourceTypePath[resourceTypePath.Length - 1]);
			return details;
		}

		protected string[] GetManifestInterfaceNamespaces()
		{
			return _manifest.InterfaceNamespaces;
		}
	}
}
