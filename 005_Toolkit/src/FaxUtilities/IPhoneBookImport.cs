/*
 * Parses a phone book file given by name, then exposes the parsed entries and the last exception
 * through properties.
 */
namespace Toolkit.FaxUtilities
{
	using System;

	/// <summary><p>Title: IPhoneBookImport</p>
	/// <p> Description: </p></summary>
	public interface IPhoneBookImport
	{
		bool ParsePhoneBook( string pbFileName );

		ImportPhoneBookEntry[] PhoneBookEntries { get; }

		Exception LastException { get; }
	}
}
