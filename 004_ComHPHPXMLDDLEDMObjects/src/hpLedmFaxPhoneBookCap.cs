using System;
using System.Collections;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Exposes LEDM functionality for FaxPhoneBookCap.
	/// </summary>
	public class hpLedmFaxPhoneBookCap : LowEndDataModel
	{
		/// <summary>
		/// an LEDM version string for version 1
		/// </summary> 
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17";

		/// <summary>
		/// the object that will be returned from the deserialized xml data for FaxPhoneBookCapVersion1
		/// </summary>
		private FaxPhoneBookCapHelper1 _faxPhoneBookObj;

        /// <summary>
        /// the collection of all supported tree versions for FaxPhoneBookCap
        /// </summary>
        private static readonly System.Type[] SupportedTreeTypes = new Type[] { typeof(FaxPhoneBookCap) };

		/// <summary>
		///  This constructor registers the versions that the hpLedmFaxPhoneBookCap constructor currently supports for
		///  the tree
		/// </summary>
		private hpLedmFaxPhoneBookCap() 
		{
			// Supported stays true unless the discovery tree lacks FaxPhoneBookCap; V1 is the only
			// accepted schema namespace.
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		/// <summary>
		/// hpLedmFaxPhoneBookCap overloaded constructor.
		/// </summary>
		/// <param name="treeData">An array of bytes containing a xml tree from the device.</param>
		/// <param name="discoveryTree">The tree of LEDM variables to correspond with the discovery data.</param>
		public hpLedmFaxPhoneBookCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			// check parameters
			if (discoveryTree == null)
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			// A device without a phone book tree yields an unsupported object instead of an
			// exception, and no tree data is needed.
			if (discoveryTree.DoesTreeExist(this.GetType()) == false)
			{
				// _faxPhoneBookObj stays null here, so every property getter fails unless callers
				// check Supported first.
				Supported = false;
				return;
			}
			// Unlike the other capability trees, empty data is refused here as well as null.
			if (treeData == null || treeData.Length == 0)
				throw new System.InvalidOperationException("treeData parameter cannot be null or empty");

			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				// The deserialized tree is kept in XmlTreeObject and cast below to the type chosen
				// for V1.
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				// A version with no case leaves _faxPhoneBookObj null silently instead of failing
				// here.
				switch (TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
                        this._faxPhoneBookObj = new FaxPhoneBookCapHelper1((FaxPhoneBookCap)this.XmlTreeObject);
						break;
					// do not put a default statement here
					// someone has added a new value to this construct........
				}
			}
			else
			{
				// Reached when the device has the tree but no registered version matches it.
				throw new System.NotSupportedException("version of FaxPhoneBookCap tree not supported");
			}
		}

		/// <summary>
		/// Do not call this function; no set operation is supported for this set of data!
		/// </summary>
		/// <returns>The requested data member of type string</returns>
		public override string ExtractXmlData()
		{
			throw new System.NotSupportedException("set operation not supported with FaxPhoneBookCap");
		}

		/// <summary>
		/// Range of one touch key index values. Value data for this restriction is a Hash Table.
		/// </summary>
		public Hashtable NumOneTouchKeys
		{
			get
			{
				// The table holds the range of one touch key index values as supplied by the
				// helper.
				return this._faxPhoneBookObj.NumOneTouchKeys;
			}
		}

		/// <summary>
		/// Unsigned value; This is a read only value. Value data for this restriction is a Hash Table.
		/// </summary>
		public Hashtable NumPhoneBookEntries
		{
			get
			{
				return this._faxPhoneBookObj.NumPhoneBookEntries;
			}
		}

		/// <summary>
		/// Unsigned value; This is a read only value. Value data for this restriction is a Hash Table.
		/// </summary>
		public Hashtable NumPhoneBookGroupEntries
		{
			get
			{
				return this._faxPhoneBookObj.NumPhoneBookGroupEntries;
			}
		}

		/// <summary>
		///  Maximum length for the Name when it isn't blank. Value data for this restriction is an unsigned integer.
		/// </summary>
		public int NameStringLength
		{
			get
			{
				return this._faxPhoneBookObj.NameStringLength;
			}
		}

		/// <summary>
		/// Maximum length for the PhoneNumber when it isn't blank. Value data for this restriction is an unsigned integer.
		/// </summary>
		public int PhoneNumberStringLength
		{
			get
			{
				return this._faxPhoneBookObj.PhoneNumberStringLength;
			}
		}
	}
}
