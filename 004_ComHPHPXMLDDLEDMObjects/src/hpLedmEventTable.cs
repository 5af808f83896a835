using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// EventTable class to encapsulate the hpLedmEventTable
	/// </summary>
	public class hpLedmEventTable : LowEndDataModel
	{
		/// <summary>
		/// Namespace of the only event table version registered by this class.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16";

		/// <summary>
		/// List of supported tree types for this derrivation of LowEndDataModel
		/// </summary>
		private static readonly Type[] SupportedTreeTypes = {typeof (Com.HP.HPXML.DD.LEDMObjects.Eventing.EventTable)};

		/// <summary>
		/// Private member var of a hpLedmEventTable object
		/// </summary>
		private EventTableHelper1 _eventTable;

		/// <summary>
		/// Constructor
		/// </summary>
		private hpLedmEventTable()
		{
			Supported = true;
			RegisterVersions = new[] {V1};
		}

		/// <summary>
		/// Constructor, instantiation of this object - this is the main object specific constructor
		/// </summary>
		/// <param name="treeData">The XML string of data, encoded as a byte array</param>
		/// <param name="discoveryTree">A hpLedmDiscoveryTree object of the printer's discovery tree XML string</param>
		/// <returns>N/A</returns>
		/// <exception>Throws and InvalidOperationException is discoveryTree or treeData parameters are null</exception>
		/// <exception>Throws a NotSupportedException if the printer does not support any versions that this hpLedmProfiles object supports</exception>
		public hpLedmEventTable(byte[] treeData, hpLedmDiscoveryTree discoveryTree) 
			: this()
		{
			// Checked before DoesTreeExist, because that call needs the discovery tree.
			if (discoveryTree == null)
			{
				throw new InvalidOperationException("discoveryTree parameter cannot be null");
			}

			// If support isn't detected - bail
			if (!discoveryTree.DoesTreeExist(GetType()))
			{
				// IF not supported AT ALL, indicate this but do not throw and exception
				// Supported is part of the base LowEndDataModel and initially is set
				// to false.
				this.Supported = false;
				// Leaves _eventTable null, so GetEventTable and GetEventsAfterSequenceNumber throw
				// NullReferenceException unless Supported is checked first.
				return;
			}

			if (treeData == null)
			{
				// Only reached when the device supports the tree, so null data is accepted for an
				// unsupported device.
				throw new InvalidOperationException("treeData parameter cannot be null");
			}

			// Determine the best, supported version
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			
			// If we support this one - build the XML and create an object representation of it
			if (TreeTypeVersion == null || TreeTypeVersion.TreeType == null)
			{
				throw new NotSupportedException("version of EventTable tree not supported");
			}

			DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

			// Do version specific object storage to tree data (to REUSE it down the road easily) and override 
			// the object
			switch (TreeTypeVersion.Version)
			{
				case LEDMVersion.V1:
					// Only V1 is handled; any other version leaves _eventTable null.
					_eventTable = new EventTableHelper1((EventTable)XmlTreeObject);
					break;
			}
		}

		/// <summary>
		/// Returns a colonel form of the XML data of this object.  It is not implemented by this derivation, yet.
		/// </summary>
		/// <returns>*** Exception *** - If you call this version, you're dumb'ska.</returns>
		public override string ExtractXmlData()
		{
			// Always throws; event tables cannot be written back as XML through this class.
			throw new Exception("set operation not supported with EventTable");
		}

		/// <summary>
		/// Accessor to get the event table in an array
		/// </summary>
		public Event[] GetEventTable
		{
			get
			{
				return _eventTable.GetEventTable;
			}
		}

		/// <summary>
		/// Adds the events after the specified sequence number.
		/// </summary>
		/// <param name="beginningSequenceNumber">The beginning sequence number.</param>
		/// <returns>ArrayList - The ArrayList object which contains the 
		/// System.Xml.Serialization.XmlSerializerFactory.CreateSerializer generated
		/// classed for elements in the tree.  Are there any object in the list?  If not, then 
		/// all of the top level decendent tree elements are empty.
		/// </returns>
		public ArrayList GetEventsAfterSequenceNumber(string beginningSequenceNumber)
		{
			// The sequence number is passed as a string; how it is parsed and compared is left to
			// the helper.
			return _eventTable.GetEventsAfterSequenceNumber(beginningSequenceNumber);
		}
	}
}
