using System;
using System.IO;
using System.Collections;

using Tools.Utilities;
using Toolkit.AppTools;
using Toolkit.Streams;
using Toolkit.HTTP;

namespace Toolkit.Streams
{
	/// <summary>
	/// A stream that connects to a files on the local disk
	/// </summary>
	public class FileDeviceConnection : DeviceConnection
	{
		// the base path is obtained from the main configuration
		// the path is specified in the address, but it may be in 
		// a subdirectory of product directories; if pathList is specified,
		// the directory is searched for among the listed subdirectories
		protected string		m_basePath;
		protected string		m_path;
		protected ArrayList		m_pathList;

		/// <summary>
		/// Construct a device connection for files on the local disk
		/// </summary>
		///<param name="address">The address of the device.</param>
		///<param name="path">The base path to be searched.</param>
		///<param name="pathList">ArrayList of directories to search for the file.</param>
		public FileDeviceConnection(string address, string path, params object[] pathList)
			: base(address)
		{
			// save the path and path array away for later
			m_basePath = path;

			// the path list is an optional parameter; if it is present, an application
			// has specified a list of directories to check for the specified file
			m_pathList = null;
			// Only the first extra argument is used, and it must be an ArrayList or the cast
			// throws.
			if( (pathList != null) && (pathList.Length > 0) )
				m_pathList = (ArrayList)pathList[0];
		} // end constructor

		/// <summary>
		/// Opens a file device connection
		/// </summary>
		/// <remarks>
		/// A file device type holds the information pertaining to the represented product as
		/// well as open streams.  A file device can have multiple streams open. 
		/// </remarks>
		/// <param name="secure">A boolean flag that specifies the use of a secured
		/// connection.  This is for completeness.  It doesn't have much meaning
		///  when dealing with file objects.</param>
		public override void OpenConnection(bool secure)
		{
			// the file path has to include the base path; the local disk doesn't know
			// anything about product directories
			string actualPath = GetFileStreamPath(m_basePath, this.Path);

			// If the file exists where it is supposed to, open it and return it
			if (actualPath != null)
				m_stream = new FileDeviceStream(actualPath);
		} // end OpenConnection

		/// <summary>
		/// Opens the file stream connection
		/// </summary>
		/// <remarks>
		/// This is the implementation of the abstract function in the 
		/// base device connection clas.  
		/// </remarks>
		/// <param name="secure">A boolean flag that specifies the use of a secured
		/// connection.  This is for completeness.  It doesn't have much meaning
		///  when dealing with file objects.</param>
		public override void ReOpenConnection(bool secure)
		{
			// Close the current stream and reopen it with the new stream
			m_stream.Close();
			// Cleared before reopening, so a failed lookup leaves the connection closed rather
			// than holding a stale stream.
			m_stream = null;

			// the file path has to include the base path; the local disk doesn't know
			// anything about product directories
			string actualPath = GetFileStreamPath(m_basePath, this.Path);

			// If the file exists where it is supposed to, open it and return it
			if (actualPath != null)
				m_stream = new FileDeviceStream(actualPath);
		} // end ReOpenConnection

		/// <summary>
		/// Determines if the FileDeviceConnection is closed. 
		/// </summary>
		/// <remarks>
		/// A file device type holds the information pertaining to the represented product as
		/// well as open streams.  A file device can have multiple streams open. 
		/// </remarks>
		/// <returns>Returns true if the file device is closed.</returns>
		public override bool IsConnectionClosed()
		{
			return (m_stream == null);
		} // end IsConnectionClosed

		/// <summary>
		/// The full path to the file
		/// </summary>
		/// <remarks>
		/// The path does not include the base path to products; that must come
		/// from main configuration
		/// </remarks>
		public string Path 
		{
			get 
			{
				// Path must be set before opening; the open calls throw through this getter
				// otherwise.
				if (m_path != null) 
					return this.m_path;
				else
					throw new System.NullReferenceException("--> FileDeviceConnection.Path: path is null, it must be set first");
			}
			set{this.m_path = value;}
		} // end Path

		/// <summary>
		/// Closes the File stream.
		/// </summary>
		/// <remarks>
		/// Closes the stream and sets the device stream to null making it possible
		/// to not continue to pass around closed streams. </remarks>
		public override void CloseConnection()
		{
			// Close the Stream.
			m_stream.Close();

			// Sets it to null.  For better or worse.
			m_stream = null;
		} // end CloseConnection

		/// <summary>
		/// Derives the full path to a file
		/// </summary>
		protected string GetFileStreamPath(string basePath, string appendPath)
		{
			// if the path list is in use, walk the list, trying directories on
			// the base path until we can find the file specified
			if( (m_pathList != null) && (m_pathList.Count > 0) )
			{
				// The search roots at the ProductsDirectory preference, not basePath, and takes
				// the first directory where the file exists.
				foreach( string directoryEntry in m_pathList )
				{
					string fullPath = (string)Preferences.GetValue("ProductsDirectory") + 
													System.IO.Path.DirectorySeparatorChar +
													directoryEntry +
													System.IO.Path.DirectorySeparatorChar +
													appendPath;
					if( File.Exists(fullPath) )
						return fullPath;
				} // end foreach

				// not found in any of the listed directories
				return null;
			} // end if

			// With no path list, the two strings are joined with no separator added, and existence
			// is not checked, so basePath must end in a separator.
			return ( basePath + appendPath);
		} // end GetFileStreamPath
	} // end FileDeviceConnectionClass
} // end namespace Toolkit.Streams
