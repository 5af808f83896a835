/*
 * Parses sample export files with each phone book importer and checks the fax entries found: one
 * entry per fax number, each carrying the contact's name. Files without fax numbers must make
 * ParsePhoneBook return false and set LastException. Parse writes the content to a temporary file
 * because the importers take a path, and removes the file afterwards.
 */
using System;
using System.IO;
using System.Text;
using Toolkit.FaxUtilities;
using Xunit;

namespace Tests.Toolkit.Fax
{
	public class PhoneBookImportTests
	{
		static string OutlookExport()
		{
			// Outlook's CSV export: first/middle/last name in columns 1-3, business fax 30, home
			// fax 36, other fax 41; a quoted name holds a comma.
			string[] fields = new string[45];
			for (int i = 0; i < fields.Length; i++) fields[i] = "";
			// The quoted last name keeps its comma as part of one value, so the expected name is
			// the first and last name joined by a space.
			fields[1] = "Ann"; fields[3] = "\"Lee, Jr\""; fields[30] = "(555) 0102"; fields[36] = "555-0101";
			return "Title,First Name,Middle Name,Last Name\r\n" + string.Join(",", fields) + "\r\n";
		}

		public static TheoryData<string, string, string> Exports()
		{
			return new TheoryData<string, string, string>
			{
				{ "Outlook", OutlookExport(), "Ann Lee, Jr|555-0101;Ann Lee, Jr|(555) 0102" },
				{ "OutlookExpress", "Name,E-mail Address,Business Fax,Home Fax\r\nAnn Lee,ann@example.com,555-0102,555-0101\r\n", "Ann Lee|555-0101;Ann Lee|555-0102" },
				{ "LotusNotes", "Name,Phones\r\n\"Ann Lee\",\"Home fax: 555-0101\nOffice fax: 555-0102\n\"\r\n", "Ann Lee|555-0101;Ann Lee|555-0102" },
				{ "LotusNotes", "Exported documents\r\nFullName:\tAnn Lee\r\nOfficeFAXPhoneNumber:\t555-0102\r\nHomeFAXPhoneNumber:\t555-0101\r\n\x0c\r\n", "Ann Lee|555-0101;Ann Lee|555-0102" },
			};
		}

		static IPhoneBookImport Importer(string format)
		{
			switch (format)
			{
				case "Outlook": return new ImportOutlookPhoneBook();
				case "OutlookExpress": return new ImportOutlookExpressPhoneBook();
				// Any other key gets the third importer.
				default: return new ImportLotusNotesPhoneBook();
			}
		}

		static bool Parse(IPhoneBookImport importer, string content)
		{
			string file = Path.GetTempFileName();
			try
			{
				// ASCII writes no byte order mark before the header line.
				File.WriteAllText(file, content, Encoding.ASCII);
				return importer.ParsePhoneBook(file);
			}
			finally
			{
				// This runs in finally, so the temporary file is removed even when parsing throws.
				File.Delete(file);
			}
		}

		[Theory]
		[MemberData(nameof(Exports))]
		public void ExportFileGivesItsFaxEntries(string format, string content, string expected)
		{
			IPhoneBookImport importer = Importer(format);
			// On failure the assert message shows the importer's last exception, or nothing if
			// there is none.
			Assert.True(Parse(importer, content), importer.LastException == null ? null : importer.LastException.ToString());
			StringBuilder entries = new StringBuilder();
			foreach (ImportPhoneBookEntry entry in importer.PhoneBookEntries)
				entries.Append(entries.Length > 0 ? ";" : "").Append(entry.m_name).Append('|').Append(entry.m_number);
			Assert.Equal(expected, entries.ToString());
		}

		[Theory]
		[InlineData("Outlook", "Title,First Name\r\n")]
		[InlineData("OutlookExpress", "Name,E-mail Address\r\nAnn Lee,ann@example.com\r\n")]
		[InlineData("LotusNotes", "Name\r\nno entries here\r\n")]
		public void FileWithoutFaxEntriesIsRejected(string format, string content)
		{
			IPhoneBookImport importer = Importer(format);
			// A false result alone is not enough; the importer must also keep the exception that
			// explains it.
			Assert.False(Parse(importer, content));
			Assert.NotNull(importer.LastException);
		}
	}
}
