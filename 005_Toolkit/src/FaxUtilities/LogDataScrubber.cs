using System;
using System.IO;
using System.Collections;
using Tools.Utilities;

namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// Removes fax files and folders under the sent and received subfolders when they pass an age
	/// limit in days or a total size limit in megabytes.
	/// </summary>
	public class LogDataScrubber
	{
		protected Hashtable m_currentFaxLog;
		protected string[] m_extensions;
		protected string m_faxLogFolder;
		protected int m_numMBytes;
		protected int m_numDays;
		protected long m_totalnumBytes;

		public LogDataScrubber(int numDays,int numMBytes,string faxLogFolder ,string filter)
		{
			m_numDays = numDays;
			m_numMBytes = numMBytes;
			m_faxLogFolder = faxLogFolder;
			m_totalnumBytes = 0;
			ProcessExtensions(filter);
		}
	
		public Hashtable CurrentFaxLog
		{
			set { m_currentFaxLog = value;}
		}
		
		public int NumberOfBytes
		{
			set { m_numMBytes = value;}
		}

		public int NumberOfDays
		{
			set { m_numDays = value;}
		}

		private long CalculateDirectorySize(string path)
		{
			long totalLength = 0;
			string[] faxDirectories = Directory.GetDirectories(path);
			FileInfo fileInfo;
		
			foreach (string directory in faxDirectories)
			{
				string[] directories = Directory.GetDirectories(directory);
				// Only leaf folders count their files. A folder that has subfolders contributes
				// only through recursion.
				if (directories.Length <= 0)
				{
					foreach (string extension in m_extensions)
					{
						string[] files = Directory.GetFiles(directory,
							extension);

						foreach (string file in files)
						{
							fileInfo = new FileInfo(file);
							totalLength += fileInfo.Length;
						}//foreach (string file in files)
					}//foreach (string extension in m_extensions)
						
					// A file that matches an extension filter and also contains "faxPage" is
					// counted twice.
					string[] pages = Directory.GetFiles(directory);
					foreach (string page in pages)
					{
						if (page.IndexOf("faxPage") != -1) //pages start with faxPage
						{
							fileInfo = new FileInfo(page);
							totalLength += fileInfo.Length;
						}//if (page.IndexOf("faxPage") != -1)
					}//foreach (string page in pages)
				}//if (directories.Length <= 0)
				else
				{
					totalLength += CalculateDirectorySize(directory);
				}//else
			}//foreach (string directory in faxDirectories)

			return totalLength;
		}

		protected long CalculateFaxLogDataSize()
		{
			long totalLength = 0;
			string sentPath = m_faxLogFolder + Path.DirectorySeparatorChar + "sent" ;
			string receivedPath = m_faxLogFolder + Path.DirectorySeparatorChar + "received";

			if (Directory.Exists(sentPath))
			{
				// A missing sent or received folder adds zero.
				totalLength = CalculateDirectorySize(sentPath);
			}


			if (Directory.Exists(receivedPath))
			{
				totalLength += CalculateDirectorySize(receivedPath);
			}

			return totalLength;
		}

		public void CleanUp()
		{
			// After this call, a delete or size pass throws until the folder and extensions are
			// set again.
			m_currentFaxLog = null;
			m_faxLogFolder = null;

			if(m_extensions != null)
			{
				Array.Clear(m_extensions,0,m_extensions.Length);
				m_extensions = null;
			}
		}

		private void DeleteFaxDataFiles(string path)
		{
			
			foreach (string extension in m_extensions)
			{
				string[] files = Directory.GetFiles(path, extension);
				
				foreach (string file in files)
				{
					DebugOutput.WriteLine("LogDataScrubber: Deleting file 0x03d " + file, 
						(byte)Severity.DEBUG);
					File.Delete(file);
				}
			}//foreach (string extension in m_extensions)
							
			string[] pages = Directory.GetFiles(path);
			foreach (string page in pages)
			{
				if (page.IndexOf("faxPage") != -1) //pages start with faxPage
				{
					DebugOutput.WriteLine("LogDataScrubber: Deleting file 0x03d " + page, 
						(byte)Severity.DEBUG);
					File.Delete(page);
				}//if (page.IndexOf("faxPage") != -1)
			}//foreach (string page in pages)

			string[] faxDirectories = Directory.GetDirectories(path);
			foreach (string directory in faxDirectories)
			{
				string[] directories = Directory.GetDirectories(directory);
				// Only subfolders that have their own subfolders are descended into. Leaf
				// subfolders are left untouched here.
				if (directories.Length > 0)
				{		
					DeleteFaxDataFiles(directory);
				}//if (directories.Length > 0)
			}//foreach (string directory in faxDirectories)
			
			pages = Directory.GetFiles(path);
			faxDirectories = Directory.GetDirectories(path);

			// Remove the folder only when it holds no files or subfolders at all. Other files left
			// there keep it alive.
			if (pages.Length == 0 && faxDirectories.Length == 0)
			{
				DebugOutput.WriteLine("LogDataScrubber: Deleting directory 0x03d " + path, 
					(byte)Severity.DEBUG);
				Directory.Delete(path);
			}//if (pages.Length == 0 && faxDirectories.Length == 0)
		}

		//Assumption: Must delete fax log entry directory before updating the 
		//log.  This is because it is hard to figure out the faxLogEntry
		//directory after the log has been updated
		private void DeleteFaxLogData(FaxLogEntry faxLogEntry)
		{
			string fileReference = faxLogEntry.FileReference;

			if (fileReference != null)
			{
				if (Directory.Exists(fileReference))
				{
					DeleteFaxDataFiles(fileReference);
				}//if (Directory.Exists(fileReference))

				// The reference is cleared even when the folder was already gone, so the entry is
				// never processed again.
				faxLogEntry.FileReference = null;
				// Recount the whole folder after each deletion, so the byte check in
				// DeleteOldFaxLogData stops once storage drops below the limit.
				m_totalnumBytes = CalculateFaxLogDataSize();
			}
		}

		public void DeleteOldFaxLogData(Hashtable currentFaxLog)
		{
			// A size limit of -1 turns the size rule off, and the folder is then never measured.
			if (m_numMBytes != -1)
			{
				m_totalnumBytes = CalculateFaxLogDataSize();
			}
			
			// SortedList orders entries by their hashtable key, so entries are scrubbed in key
			// order. A null currentFaxLog throws here.
			SortedList sortedFaxLog = new SortedList(currentFaxLog);


			foreach (FaxLogEntry faxLogEntry in sortedFaxLog.Values)
			{
				DebugOutput.WriteLine("LogDataScrubber: Analyzing Fax Log Entry:  " +
					"DeviceFaxLogID 0x03d " + faxLogEntry.DeviceFaxLogID + 
                    ", SWFaxLogID 0x03d " + faxLogEntry.SWFaxLogID + ", TimeDate 0x03d " +
					faxLogEntry.TimeDate, (byte)Severity.NORMAL);
				// -1 turns the age rule off, and 0 or a negative value also skips it.
				if (m_numDays != -1) 
				{
					if (m_numDays > 0)
					{
						HandleNumberOfDaysToDelete(faxLogEntry);
					}//if (numDays.... > 0)
				}//if (numDays.... != -1) 

				if (m_numMBytes != -1)
				{
					if (m_numMBytes > 0)
					{
						// Compare in bytes, with the cast before multiplying so a large limit
						// cannot overflow int. For example, 500 MB gives 500 * 1024 * 1024 =
						// 524288000 bytes.
						if (m_totalnumBytes >= ((long)m_numMBytes * 1024 * 1024))
						{
							HandleNumberOfBytesToDelete(faxLogEntry);
						}//if (totalnumBytes >= numBytes...)
					}//if (numBytes... > 0)
				}//if (numBytes... != -1)
			}//foreach (FaxLogEntry faxLogEntry in sortedFaxLog.Values)
		}
		
		private void HandleNumberOfBytesToDelete(FaxLogEntry faxLogEntry)
		{
			DeleteFaxLogData(faxLogEntry);
		}

		private void HandleNumberOfDaysToDelete(FaxLogEntry faxLogEntry)
		{
			//Based on DateTime.Ticks,it is a 64-bit signed integer 
			//representing the amount of 100 nanosecond ticks that have 
			//elapsed since the beginning of January 1, 0001 AD. (Where the 
			//Gregorian Calendar begins.) However, not every PC will 
			//actually support that range.  Windows NT, 2K, and XP can do 
			//it, but 95, 98, and ME do not support dates prior to 1602. 
            
			//the var, faxDate must be in the format, YYYYMMDD HH:MM:SS
			string faxDate = faxLogEntry.TimeDate.Substring(0, 8);

			int faxYear = int.Parse(faxDate.Substring(0,4));
			int faxMonth = int.Parse(faxDate.Substring(4,2));
			int faxDay = int.Parse(faxDate.Substring(6,2));

			//windows operating system supports 100 nanosecond ticks.
			//A millisecond contains ten thousand 100 nanosecond ticks.
			//A second contains one thousand milliseconds.
			//A day contains 86400 seconds.  (24 * 60 * 60 = 86400)
			long deleteTicks = (DateTime.Today.Ticks) -
				((long)m_numDays * 86400000 * 1000 * 10);

			DateTime currFaxDate = new DateTime(faxYear,faxMonth,faxDay);
			DateTime delDate = new DateTime(deleteTicks);
			
			// Only entries dated strictly before the cutoff day are deleted. An entry dated
			// exactly on the cutoff is kept.
			if (currFaxDate.CompareTo(delDate) < 0)
			{
				DeleteFaxLogData(faxLogEntry);
			}
		}

		private void ProcessExtensions(string filter)
		{
			// The filter is a comma-separated list of image extensions, e.g. "tif,pdf", made
			// into Directory.GetFiles patterns. Spaces are not trimmed, and a null filter throws.
			m_extensions = filter.Split(',');
			for (int i = 0; i < m_extensions.Length; i++)
				m_extensions[i] = "*." + m_extensions[i];
		}

	}
}
