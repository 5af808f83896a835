/*
 * Holds one imported phone book entry as a public name and number pair, which the constructor
 * stores without checks, so either may be null.
 */
namespace Toolkit.FaxUtilities
{
	using Toolkit.AppTools;
	/// <summary><p>Title: ImportPhoneBookEntry</p>
	/// <p> Description: </p></summary>
	public class ImportPhoneBookEntry
	{
		public string m_name;
		public string m_number;

		public ImportPhoneBookEntry( string sName, string sNumber )
		{
			m_name		= sName;
			m_number	= sNumber;
		}
	}
}
