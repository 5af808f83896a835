using System;
using System.IO;

namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// Imports an Outlook Express address book exported as a CSV text file. The user picks the
	/// exported fields, so the columns are found by the names in the header line: "Name" and
	/// "Home Fax" and/or "Business Fax".
	/// </summary>
	public class ImportOutlookExpressPhoneBook : ImportOutlookPhoneBook
	{
		public ImportOutlookExpressPhoneBook()
		{
		}

		public override bool ParsePhoneBook(string pbFileName)
		{
			StreamReader input = null;
			try
			{
				input = new StreamReader(pbFileName);
				string header = input.ReadLine();
				input.Close();
				input = null;

				m_faxNameIndex = -1;
				m_faxHomeFaxIndex = -1;
				m_faxBusinessFaxIndex = -1;
				string[] columns = (header != null) ? header.Split(',') : new string[0];
				for (int i = 0; i < columns.Length; i++)
				{
					string column = columns[i].Trim().Trim('\"');
					if (column.Equals("Name"))
						m_faxNameIndex = i;
					else if (column.Equals("Home Fax"))
						m_faxHomeFaxIndex = i;
					else if (column.Equals("Business Fax"))
						m_faxBusinessFaxIndex = i;
				}
				if (m_faxNameIndex < 0 || (m_faxHomeFaxIndex < 0 && m_faxBusinessFaxIndex < 0))
					throw new ImportPhoneBookFormatException("NoFaxColumns");
			}
			catch (Exception e)
			{
				if (input != null) input.Close();
				SetLastException(e);
				return false;
			}
			return base.ParsePhoneBook(pbFileName);
		}

		protected override void SetPhoneBookEntries(string lineRecord)
		{
			// A closing comma lets GetToken read the record's last field as well.
			string record = lineRecord.TrimEnd('\r', '\n') + ",";
			string name = GetToken(m_faxNameIndex, record);
			if (m_faxHomeFaxIndex >= 0)
			{
				string homeFaxNumber = GetToken(m_faxHomeFaxIndex, record);
				if (!homeFaxNumber.Equals(string.Empty))
					AddPhoneBookEntry(name, homeFaxNumber);
			}
			if (m_faxBusinessFaxIndex >= 0)
			{
				string businessFaxNumber = GetToken(m_faxBusinessFaxIndex, record);
				if (!businessFaxNumber.Equals(string.Empty))
					AddPhoneBookEntry(name, businessFaxNumber);
			}
		}
	}
}
