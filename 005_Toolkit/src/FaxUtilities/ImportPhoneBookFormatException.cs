using System;

namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// A phone book export file that does not have the expected format.
	/// </summary>
	public class ImportPhoneBookFormatException : Exception
	{
		public ImportPhoneBookFormatException(string message)
			: base(message)
		{
		}
	}
}
