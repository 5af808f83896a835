/*
 * Base for phone book importers. It holds the column positions a subclass reads, collects accepted
 * entries, and keeps the last failure. The subclass shown reads records with ReadNextRecord and
 * feeds each one to SetPhoneBookEntries, which calls AddPhoneBookEntry. EntrySet becomes true on
 * the first accepted entry.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using Toolkit.AppTools;

namespace Toolkit.FaxUtilities
{
	/// Summary description for ImportPhoneBookBase.
	public abstract class ImportPhoneBookBase : IPhoneBookImport
	{		
		private ArrayList m_pbEntries;
		protected int m_faxFirstNameIndex;
		protected int m_faxMiddleNameIndex;
		protected int m_faxLastNameIndex;
		protected int m_faxBusinessFaxIndex;
		protected int m_faxHomeFaxIndex;
		protected int m_faxOtherFaxIndex;
		protected int m_faxNameIndex;
		private Exception m_lastException;
		private bool m_entrySet;
		#region Constructor and Initialization
		public ImportPhoneBookBase()
		{
			// Zero-based column positions, counted in commas outside quotes by the derived
			// importer's GetToken.
			m_faxFirstNameIndex = 1;
			m_faxMiddleNameIndex = 2;
			m_faxLastNameIndex = 3;
			m_faxBusinessFaxIndex = 30;
			m_faxHomeFaxIndex = 36;
			m_faxOtherFaxIndex = 41;
			m_pbEntries = new ArrayList(); 
			m_entrySet = false;
		}
		#endregion

		#region Accessors
		
		public bool EntrySet
		{
			get
			{
				return m_entrySet;
			}
		}
		/// Returns the last exception that occured while processing
		/// the phonebook
		public virtual Exception  LastException
		{
			get
			{
				return m_lastException;
			}
		}		

		/// Returns the array of Import Phonebookentries
		public virtual ImportPhoneBookEntry[] PhoneBookEntries
		{
			get
			{
				// Builds a new typed array on every call; with no entries it is empty.
				return (ImportPhoneBookEntry[])m_pbEntries.ToArray(typeof(ImportPhoneBookEntry));
			}
		}
		#endregion

		#region IPHONEBOOKIMPORT Methods
		public abstract bool ParsePhoneBook(string pbFileName);
		#endregion

		#region Other Operations
		protected abstract void SetPhoneBookEntries(string record);		
		protected void AddPhoneBookEntry(string name, string faxNumber)
		{
			string filteredFaxNumber = AppUtilities.GetFilteredFaxNumber(faxNumber, 51);
			// An entry is dropped when the filtered number is null or the name is empty; only an
			// accepted entry sets EntrySet.
			if ((filteredFaxNumber!=null) && (!name.Equals(string.Empty)))
			{
				m_pbEntries.Add(new ImportPhoneBookEntry(name, filteredFaxNumber));				
                m_entrySet = true;
			}
		}		
		/// <summary>
		/// Returns one record: characters up to and including a CR LF pair outside quotes, so a
		/// quoted field may span lines. Example: "a\r\nb",c\r\n comes back whole, because its first
		/// CR LF is inside quotes. At end of file the partial text is returned, and it is empty
		/// when nothing was read.
		/// </summary>
		protected string ReadNextRecord(StreamReader input)
		{
			int readValue;			
			char nextCharacter;
			StringBuilder sbRecord=new StringBuilder();					
			bool inQuotes=false;
			char lastCharacter='\0';
			char previousCharacter;
			while(true)
			{
				readValue = input.Read();
				if(readValue==-1)
				{
					return sbRecord.ToString();
				}
				else
				{
					previousCharacter = lastCharacter;
                    lastCharacter = (char)readValue;
                    sbRecord.Append((char)readValue);
                    if(sbRecord.Length==1)
					{
						if (lastCharacter=='\"')
						{
							inQuotes = true;
						}
					}
					else
					{
						if (lastCharacter == '\"')
						{							
							if (inQuotes==true)
							{
								inQuotes = false;
							}
							else
							{
								inQuotes = true;
							}							
							// A quote character can't end a line, so the line-end check below is
							// skipped.
							continue;						
						}
						
						if (inQuotes==true)
						{
							continue;
						}
						if ((lastCharacter == '\n') && (previousCharacter == '\r'))
						{
							return sbRecord.ToString();
						}
					}
				}
			}
		}
		
		#endregion

		#region Accessor Methods For Derived Classes
		protected void SetLastException(Exception e)
		{
			m_lastException = e;
		}		

        #endregion
	}
}
