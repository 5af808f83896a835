/*
 * Turns a comma-separated contact export into phone book entries. ParsePhoneBook drops the header
 * line and pulls records through the base class's ReadNextRecord. It hands each record to
 * SetPhoneBookEntries, which uses GetToken to read the name and fax columns at the base class's
 * index fields. Each non-empty fax number then goes to AddPhoneBookEntry. The run returns false
 * unless at least one entry was accepted.
 */
using System;
using System.Text;
using System.IO;
using Toolkit.AppTools;

namespace Toolkit.FaxUtilities
{
	/// Summary description for ImportOutlookPhoneBook.
	public class ImportOutlookPhoneBook : ImportPhoneBookBase
	{
		public ImportOutlookPhoneBook()
		{
		}
		/// <summary>
		/// Returns field delimiterIndex, counting commas outside quotes. Surrounding quotes are
		/// removed, e.g. "\"Lee, Ann\"" gives "Lee, Ann".
		/// </summary>
		protected string GetToken(int delimiterIndex, string lineRecord)
		{
			int index=0;
			int currentFieldIndex=0;
			bool delimiterFound;
			bool inQuotes=false;
			delimiterFound = false;
			StringBuilder actualToken=new StringBuilder();			
			char[] charArray;
			char cToken;
			try
			{
				charArray = lineRecord.ToCharArray();
				// Skips delimiterIndex commas that lie outside quotes, leaving index on the first
				// character of the wanted field; for delimiterIndex 0 nothing is skipped.
				while(currentFieldIndex<delimiterIndex)
				{
					cToken = charArray[index];
					if (cToken =='\"')
						inQuotes = !inQuotes;
                    if ((!inQuotes) && (cToken == ','))
						currentFieldIndex++; 
					index++;
				}
				inQuotes=false;
				// Quote marks are kept and commas inside quotes stay in the token. The field must
				// be followed by an unquoted comma, or charArray[index] runs past the end and the
				// catch below rethrows it as a plain Exception.
				while(delimiterFound==false)
				{
					cToken = charArray[index];
					if (cToken == '\"')
						inQuotes = !inQuotes;
					if ((!inQuotes) && (cToken == ','))
						delimiterFound = true;
					else
					{
						actualToken.Append(cToken);
						index++;
					}
				}
			}
			catch(Exception e)
			{
				throw new Exception(string.Format("Exception occurred: {0}",e.Message));
			}

			// Requiring more than one character stops a lone quote from being stripped twice; a
			// token of exactly two quote marks becomes an empty string.
			if (actualToken.Length>1)
			{
				string actualTokenString;
				actualTokenString = actualToken.ToString();
				if (actualTokenString.StartsWith("\"") && actualTokenString.EndsWith("\""))
				{
					actualToken.Remove(0,1);
					actualToken.Remove(actualToken.Length-1, 1);
				}				
			}
			return actualToken.ToString();
		}
		public override bool ParsePhoneBook(string pbFileName)
		{
			
			StreamReader input = null;
			string record;
			bool retVal;
			retVal = true;
			try
			{
				input = new StreamReader(pbFileName);
				input.ReadLine();
				record = ReadNextRecord(input);
				// An empty string comes back only at end of file with nothing read; a blank line
				// still carries its CR LF and is processed.
				while(record!=string.Empty)
				{
					SetPhoneBookEntries(record);
					record = ReadNextRecord(input);
				}
				if (!EntrySet)
					throw new ImportPhoneBookFormatException("NoEntrySet");				
			}
			catch(Exception e)
			{
				SetLastException(e);
				retVal = false;
			}
			finally
			{
				if (input!=null) input.Close();
			}
			return retVal;
		}
		protected override void SetPhoneBookEntries(string lineRecord)
		{
			StringBuilder faxName = new StringBuilder();
			// Example: "Ann", "", "Lee" gives "Ann Lee"; each non-empty part before the last name
			// gets one trailing space.
			string firstName = GetToken(m_faxFirstNameIndex, lineRecord);
			string middleName = GetToken(m_faxMiddleNameIndex, lineRecord);
			string lastName = GetToken(m_faxLastNameIndex, lineRecord);
            if (!firstName.Equals(string.Empty))
                faxName.Append(firstName).Append(" ");
            if (!middleName.Equals(string.Empty))
                faxName.Append(middleName).Append(" ");
			faxName.Append(lastName);
			string homefaxnumber  = GetToken(m_faxHomeFaxIndex, lineRecord);
			string businessfaxnumber = GetToken(m_faxBusinessFaxIndex, lineRecord);
			string otherfaxnumber = GetToken(m_faxOtherFaxIndex, lineRecord);
            // Each non-empty fax column adds its own entry under the same name, in home, business,
            // other order, so one row can yield up to three entries.
            if ((homefaxnumber != null) && (!homefaxnumber.Equals(string.Empty)))
                AddPhoneBookEntry(faxName.ToString(), homefaxnumber);
            if ((businessfaxnumber != null) && (!businessfaxnumber.Equals(string.Empty)))
                AddPhoneBookEntry(faxName.ToString(), businessfaxnumber);
            if ((otherfaxnumber != null) && (!otherfaxnumber.Equals(string.Empty)))
                AddPhoneBookEntry(faxName.ToString(), otherfaxnumber);
		}		
	}
}
