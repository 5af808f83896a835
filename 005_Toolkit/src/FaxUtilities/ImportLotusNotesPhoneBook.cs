using System;
using System.IO;
using System.Text;

using Toolkit.AppTools;
using Toolkit.FrameworkTools;

namespace Toolkit.FaxUtilities
{
   /// <summary>
   /// ImportLotusNotesPhoneBook contains data about the user's phone book.
   /// Its role is to import the phone book and extracts the relevant data,
   /// such phone entry and fax phone number.
   /// 
   /// @see ImportPhoneBookEntry to understand this class.
   /// </summary>
   public class ImportLotusNotesPhoneBook : IPhoneBookImport
   {
      /// <summary>Constructor</summary>
      public ImportLotusNotesPhoneBook()
      {
      }

      /// <returns> The last exception occured</returns>
      public virtual System.Exception LastException
      {
      get
      {
        // LastException and PhoneBookEntries read the inner parser, which exists only after
        // ParsePhoneBook has run. They reflect whichever format was tried last.
        return m_lotusNotesPB.LastException;
      } 
      }  // LastException

      public virtual ImportPhoneBookEntry [] PhoneBookEntries
      {
      get
      {
        return m_lotusNotesPB.PhoneBookEntries;
      }
      }

      /// <summary>The Lotus Note Phone Book has two different forms.
      /// The new format is a CSV file while the old phone book
      /// is a flat file formatted by the software for portability.</summary>
      /// <param name="pbFileName">the full path of the Phone Book File</param>
      /// <returns>true if success, otherwise, false.</returns>
      public virtual bool ParsePhoneBook(string pbFileName)
      {
         bool success = false;

         // First check if the phone book is a CSV formatted file
         m_lotusNotesPB = new ImportLotusNotesPhoneBookCSV();
         success = m_lotusNotesPB.ParsePhoneBook( pbFileName );
         if (success) return success;

         // If not, check if the phone book is an older formatted file.
         m_lotusNotesPB = new ImportLotusNotesPhoneBookOLD();
         success = m_lotusNotesPB.ParsePhoneBook( pbFileName );
         return success;
      }

      private IPhoneBookImport m_lotusNotesPB;
   } // class ImportLotusNotesPhoneBook

   public class ImportLotusNotesPhoneBookCSV : ImportPhoneBookBase
   {
      public ImportLotusNotesPhoneBookCSV()
      : base()
      {
      }

      protected string GetFieldValue( string key, string record )
      {
         string value = null;

         // For "Name", the value is the text between the first two double quotes, so "\"Ann
         // Lee\",..." gives "Ann Lee". A record with fewer than two quotes makes Substring throw.
         if ( 0 == String.Compare(key, "Name") )
         {      
           int i = record.IndexOf("\"");
           String tmp = record.Substring(i + 1);

           i = tmp.IndexOf("\"");
           value = tmp.Substring(0, i); 
         }  // if
         else
         {
           // Any other key gives the text after the first ':' that follows the key, up to the next
           // '\n'. For example, "Home fax: 555 1234\n" gives "555 1234". A missing key gives null.
           int keyIndex = record.IndexOf( key );
           if (keyIndex >= 0) 
           {
            string szTmp = record.Substring( keyIndex );

              int ticIndex = szTmp.IndexOf(":");
              int crIndex = szTmp.IndexOf("\n");
              value = szTmp.Substring( ticIndex + 1, crIndex - ticIndex - 1 );
           }
         }

         if (value!= null)
         {
            value = value.Trim();
         }
         return value;
      }  // GetFieldValue

      override public bool ParsePhoneBook(string pbFileName)
      {
         string record;
         StreamReader input = null;
         bool success = true;

         try
         {
            // Read the phone Book file.

            input = new StreamReader(pbFileName);

            //Skip the header
            input.ReadLine();

            // Read the phone book file, one record at a time.

            record = this.ReadNextRecord(input);

            // Reading stops at the first empty record.
            while(record.Equals(string.Empty) == false)
            {
               // Set the 'address' and 'phone number' pair 
               SetPhoneBookEntries(record);

               // Read the next record
               record = this.ReadNextRecord(input);
            }

            // A file that reads without error but sets no entry still counts as a failure. This
            // lets the wrapper fall back to the old format.
            if (!EntrySet)
              throw new ImportPhoneBookFormatException("NoEntrySet");
         }
         catch (Exception exc)
         {
            // Every exception, including a missing file, is recorded and turned into a false
            // result instead of being rethrown.
            SetLastException(exc);
            success = false;
         }
         finally
         {
            if (input != null)
               input.Close();
         }

         return success;
      } // parsePhoneBook

      protected override void SetPhoneBookEntries(string record)
      {
         // THe record is in the following format 
         //    [First name]"-"[middlename Initial]-[Lastname]
         //     "Home fax" : [fax number].
         //
         string name = this.GetFieldValue("Name", record );
         string homeFax = this.GetFieldValue("Home fax", record );
         string officeFax = this.GetFieldValue("Office fax", record );
         string miscFax = this.GetFieldValue("Other fax", record );
         // Each non-empty fax number becomes a separate entry under the same name, so one record
         // can give up to three entries.
         if (homeFax != null && !homeFax.Equals(string.Empty))
         {
           AddPhoneBookEntry( name, homeFax );
         }  

         if (officeFax != null && !officeFax.Equals(string.Empty))
         {
            AddPhoneBookEntry(name, officeFax);
         }

         if (miscFax != null && !miscFax.Equals(string.Empty))
         {
            AddPhoneBookEntry( name, miscFax );
         }

      }  // SetPhoneBookEntries
   } // ImportLotusNotesPhoneBookCSV

   /// <summary>ImportLotusNotesPhoneBook imports, extracts phone numbers
   /// and stores the results
   /// Do not use this class.  Use the ImportLotusNotesPhoneBook instead.
   /// </summary>
   public class ImportLotusNotesPhoneBookOLD : ImportPhoneBookBase
   {
      /// <summary>Constructor</summary>
      public ImportLotusNotesPhoneBookOLD()
      : base()
      {
      }

      protected string GetFieldValue( string key, string record )
      {
    
         // The key must be present. IndexOf returns -1 when it is not, and Substring(-1) then
         // throws.
         int keyIndex = record.IndexOf( key );
         string szTmp = record.Substring( keyIndex );

         int ticIndex = szTmp.IndexOf(":");
         int crIndex = szTmp.IndexOf("\r\n");
         // The length runs one character past the value to include the '\r', and Trim removes it.
         // For "HomeFax:\t555\r\n", ':' is at 7 and '\r' at 12, so Substring(8, 5) is "\t555\r",
         // which trims to "555".
         string value = szTmp.Substring( ticIndex + 1, crIndex - ticIndex );
         return value.Trim();
      }  // GetFieldValue

      override public bool ParsePhoneBook(string pbFileName)
      {
         StreamReader input = null;
         bool success = true;
         string record;

         try
         {
            // Read the phone Book file.

            input = new StreamReader(pbFileName);
            
            //Skip the header
            input.ReadLine();

            // Read the phone book file, one record at a time.

            record = this.ReadLotusNotesRecord(input);
            while(record.Equals(string.Empty) == false)
            {
               // Set the 'address' and 'phone number' pair 
               SetPhoneBookEntries(record);

               // Read the next record
               record = this.ReadLotusNotesRecord(input);
            }
            if (!EntrySet)
              throw new ImportPhoneBookFormatException("NoEntrySet");
         }
         catch (Exception exc)
         {
            SetLastException(exc);
            success = false;
         }
         finally
         {
            if (input != null)
               input.Close();
         }

         return success;
      } // parsePhoneBook

      /// <summary>ReadLotusNotesRecord reads a record from the phone book.  The phone
      /// book should be formatted with the Lotus Notes command:
      /// File->Export->All Documents.  We want all of the columns in the result file.
      /// The column delimitter is ':'.  Note that there is one tab after each column
      /// delimitter.  Each record is ended with 0x0c.</summary>
      /// <param name="'input'">The Lotus Note Phone book to read.</param>
      /// <returns>return the record. EOF if end of file</returns>
      public string ReadLotusNotesRecord(StreamReader input)
      {
         // Characters are read one at a time until the three-character terminator 0x0C, '\r', '\n'
         // has been appended. The terminator stays in the returned record.
         StringBuilder record = new StringBuilder();

         int currInput;
         char current = '\0';
         char previous = '\0';
         char second_previous = '\0';

         do
         {
            currInput = input.Read();
            // At end of file, whatever was collected is returned. If nothing was read first, that
            // is an empty string.
            if (currInput == -1)
               return record.ToString();

            second_previous = previous;
            previous = current;
            current = (char)currInput;
            record.Append((char)currInput);
         } while ((record.Length < 3) ||
                 (current != '\n' || previous != '\r' || second_previous != ((char)0x0c)));

         return record.ToString();
      }  // ReadLotusNotesRecord

      protected override void SetPhoneBookEntries(string record)
      {
         // THe record is in the following format 
         //    "Full Name" : [name]\t[tab]
         //    "OfficeFax" : [fax number]\t[tab]
         //    "HomeFax" : [fax number]\t[tab]\n
         //    0x0C
         StringBuilder buffer = new StringBuilder();
         string name, firstName = null, middleInitial = null , lastName = null;
         string homeFax, officeFax ;
         string fullname = GetFieldValue("FullName", record );
         // When FullName is empty, the name is built from its parts. First "Ann", middle "B" and
         // last "Lee" give "Ann B Lee", and an empty first or middle part is skipped with its
         // space.
         if (fullname.Equals(string.Empty))
         {
            firstName = GetFieldValue("FirstName", record );
            middleInitial = GetFieldValue("MiddleInitial", record );
            lastName = GetFieldValue("LastName", record );
            if (!firstName.Equals(string.Empty)) buffer.Append(firstName).Append(" ");
            if (!middleInitial.Equals(string.Empty)) buffer.Append(middleInitial).Append(" ");
            buffer.Append(lastName);
      }
         // FullName is always appended. When it is empty this adds nothing, and when it is set the
         // part fields were never read.
         buffer.Append(fullname);
         name = buffer.ToString();
         homeFax = GetFieldValue("HomeFAXPhoneNumber", record );
         officeFax = GetFieldValue("OfficeFAXPhoneNumber", record );
         if (homeFax != null && !homeFax.Equals(string.Empty))
         {
           AddPhoneBookEntry( name, homeFax );
         }  

         if (officeFax != null && !officeFax.Equals(string.Empty))
         {
            AddPhoneBookEntry(name, officeFax);
         }
      }  // SetPhoneBookEntries
   } // ImportLotusNotesPhoneBookOLD
}
