/*
 * Deserializes the fax phone book capabilities into FaxPhoneBookCap and reads them through
 * FaxPhoneBookCapHelper1. The helper turns each range attribute into a Hashtable with LedmHelper's
 * GetRange and each string attribute into a length with GetStringLength.
 */
using System.Collections;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxPhoneBook
{
	/// <summary>
	/// The limits of the fax phone book.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxphonebookcap/2008/03/17", IsNullable = false)]
	public class FaxPhoneBookCap
	{
		public UIAttributeRange NumOneTouchKeys { get; set; }
		public UIAttributeRange NumPhoneBookEntries { get; set; }
		public UIAttributeRange NumPhoneBookGroupEntries { get; set; }
		public UIAttributeString Name { get; set; }
		public UIAttributeString PhoneNumber { get; set; }
	}

	/// <summary>
	/// Reads version 1 of the fax phone book capabilities.
	/// </summary>
	public class FaxPhoneBookCapHelper1 : LedmHelper
	{
		/// <summary>
		/// Kept as given and read anew on every property get, with nothing cached here. Later
		/// changes to the object show in later reads, and a null object makes each property throw
		/// NullReferenceException.
		/// </summary>
		private FaxPhoneBookCap _faxPhoneBookObj;

		public FaxPhoneBookCapHelper1(FaxPhoneBookCap faxPhoneBookObj)
		{
			_faxPhoneBookObj = faxPhoneBookObj;
		}

		public Hashtable NumOneTouchKeys
		{
			get { return GetRange(_faxPhoneBookObj.NumOneTouchKeys); }
		}

		public Hashtable NumPhoneBookEntries
		{
			get { return GetRange(_faxPhoneBookObj.NumPhoneBookEntries); }
		}

		public Hashtable NumPhoneBookGroupEntries
		{
			get { return GetRange(_faxPhoneBookObj.NumPhoneBookGroupEntries); }
		}

		public int NameStringLength
		{
			get { return GetStringLength(_faxPhoneBookObj.Name); }
		}

		public int PhoneNumberStringLength
		{
			get { return GetStringLength(_faxPhoneBookObj.PhoneNumber); }
		}
	}
}
