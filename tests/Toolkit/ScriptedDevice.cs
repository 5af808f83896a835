using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Toolkit.AppTools;
using Toolkit.Streams;

namespace Tests.Toolkit
{
	/// <summary>
	/// A device link for the tests, loaded by MixedDeviceConnection by name: each request written
	/// to a channel is kept, and the channel then answers with the scripted response for its
	/// method and URL ("GET /x"), or a 404; a response put in Once answers the next request instead.
	/// </summary>
	public class ScriptedDevice : StreamInterface
	{
		public static readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
		public static readonly List<string> Requests = new List<string>();
		public static readonly Queue<string> Once = new Queue<string>();
		private static readonly Dictionary<IntPtr, MemoryStream> s_channels = new Dictionary<IntPtr, MemoryStream>();
		private static int s_lastHandle;

		public static string Ok(string body)
		{
			return "HTTP/1.1 200 OK\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\n\r\n" + body;
		}

		public override IntPtr Open(string port, uint flags, uint wait)
		{
			IntPtr handle = new IntPtr(++s_lastHandle);
			s_channels[handle] = new MemoryStream();
			return handle;
		}

		public override uint Write(IntPtr handle, byte[] data, uint length)
		{
			string request = Encoding.ASCII.GetString(data, 0, (int)length);
			Requests.Add(request);
			string[] line = request.Split(' ');
			string response;
			if (Once.Count > 0)
				response = Once.Dequeue();
			else if (!Pages.TryGetValue(line[0] + " " + line[1], out response))
				response = "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\n\r\n";
			s_channels[handle] = new MemoryStream(Encoding.UTF8.GetBytes(response));
			return 1;
		}

		public override uint Read(IntPtr handle, byte[] data, uint size, ref uint returned)
		{
			returned = (uint)s_channels[handle].Read(data, 0, (int)size);
			return 1;
		}

		public override uint Close(IntPtr handle)
		{
			s_channels.Remove(handle);
			return 1;
		}

		public override uint GetTimeout(IntPtr handle, ref uint timeout)
		{
			return 1;
		}

		public override uint SetTimeout(IntPtr handle, uint timeout)
		{
			return 1;
		}
	}
}
