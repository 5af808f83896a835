using System.IO;

namespace Toolkit.Streams
{
	/// <summary>
	/// Opens one file of a file device connection, the way HttpProxy fetches a page of a
	/// networked device.
	/// </summary>
	public class FileProxy
	{
		private FileDeviceConnection _connection;

		/// <param name="connection">The file device.</param>
		/// <param name="location">The file's path below the device's base path.</param>
		public FileProxy(FileDeviceConnection connection, string location)
		{
			_connection = connection;
			_connection.Path = location;
			_connection.OpenConnection(false);
		}

		/// <summary>
		/// The opened file, or null when the device's path list does not hold it.
		/// </summary>
		public Stream FileStream
		{
			get { return _connection.Stream; }
		}
	}
}
