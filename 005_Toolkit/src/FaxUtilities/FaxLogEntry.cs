/*
 * Holds one fax log record: the constructor copies each argument into a protected field and
 * derives the sent-fax flag from the type code, and each public property then reads or overwrites
 * one field with no checks. Time, result and ID values stay as the strings they were given; only
 * the page count and the two flags are typed.
 */
using System;

namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// Every field is a string, int or bool, so runtime serialization can write the whole record
	/// without extra handling.
	/// </summary>
	[Serializable]
	public class FaxLogEntry
	{
		/// <summary>
		/// Parameters arrive in a different order from the assignments below (fileRef before
		/// fileName, urlRef second to last). typeCode must not be null, because GetFaxType calls
		/// Equals on it and would throw a NullReferenceException.
		/// </summary>
		public FaxLogEntry(string deviceFaxLogID, string fileRef, string fileName, string typeCode, string timeDate, int numPages, string faxNumber, string resultCode, bool faxRead, string recipient, string swFaxLogID, string masterHostID, string urlRef, string devAddress)
		{
			this.m_deviceFaxLogID	= deviceFaxLogID;
			this.m_fileName			= fileName;
			this.m_fileRef			= fileRef;
			this.m_urlRef			= urlRef;
			this.m_typeCode			= typeCode;
			// Worked case: "Send" gives true, while "send" or any other text gives false.
			this.m_sentFax			= GetFaxType(typeCode);
			this.m_timeDate			= timeDate;
			this.m_numPages			= numPages;
			this.m_faxNumber		= faxNumber;
			this.m_resultCode		= resultCode;
			this.m_faxRead			= faxRead;
			this.m_recipient		= recipient;
			this.m_swFaxLogID		= swFaxLogID;
			this.m_masterHostID		= masterHostID;
			this.m_devAddress		= devAddress;
		}

		#region protected members
		protected string m_devAddress;
		protected string m_deviceFaxLogID;
		protected string m_faxNumber;
		protected bool m_faxRead;
		protected string m_fileName;
        protected string m_fileRef;
		protected string m_masterHostID;
		protected int m_numPages;
		protected string m_recipient;
		protected string m_resultCode;
		protected bool m_sentFax;
		protected string m_swFaxLogID;
		protected string m_timeDate;
		protected string m_typeCode;
		protected string m_urlRef;
		#endregion

		#region public properties
		public string DeviceAddress
		{
			get
			{
				return this.m_devAddress;
			}
			set
			{
				this.m_devAddress = value;
			}
		}
		public string DeviceFaxLogID
		{
			get
			{
				return this.m_deviceFaxLogID;
			}
			set
			{
				this.m_deviceFaxLogID = value;
			}
		}
		public string FaxNumber
		{
			get
			{
				return this.m_faxNumber;
			}
			set
			{
				this.m_faxNumber = value;
			}
		}
		public bool FaxReadFlag
		{
			get
			{
				return this.m_faxRead;
			}
			set
			{
				this.m_faxRead = value;
			}
		}
		public string FileName
		{
			get
			{
				return this.m_fileName;
			}
			set
			{
				this.m_fileName = value;
			}
		}
		public string FileReference
        {
            get
            {
                return this.m_fileRef;
            }
            set
            {
                this.m_fileRef = value;
            }
        }
		public string MasterHostID
		{
			get
			{
				return this.m_masterHostID;
			}
			set
			{
				this.m_masterHostID = value;
			}
		}
		public int NumberOfPages
		{
			get
			{
				return this.m_numPages;
			}
			set
			{
				this.m_numPages = value;
			}
		}
		public string Recipient
		{
			get
			{
				return this.m_recipient;
			}
			set
			{
				this.m_recipient = value;
			}
		}
		public string ResultCode
		{
			get
			{
				return this.m_resultCode;
			}
			set
			{
				this.m_resultCode = value;
			}
		}
		/// <summary>
		/// Setting this does not touch the stored type code, and no public property returns that
		/// code, so outside callers see only this flag.
		/// </summary>
		public bool SentFaxFlag
		{
			get
			{
				return this.m_sentFax;
			}
			set
			{
				this.m_sentFax = value;
			}
		}
		public string SWFaxLogID
		{
			get
			{
				return this.m_swFaxLogID;
			}
			set
			{
				this.m_swFaxLogID = value;
			}
		}
		public string TimeDate
		{
			get
			{
				return this.m_timeDate;
			}
			set
			{
				this.m_timeDate = value;
			}
		}
		public string URLReference
		{
			get
			{
				return this.m_urlRef;
			}
			set
			{
				this.m_urlRef = value;
			}
		}
		#endregion

		/// <summary>
		/// Compares with string.Equals, which is ordinal and case-sensitive, so only the exact text
		/// "Send" counts as a sent fax.
		/// </summary>
		protected bool GetFaxType(string typeCode)
		{
			if(typeCode.Equals("Send"))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}

}
