// Stand-in for a network printer (there is none here): its embedded web server, which serves the
// XML pages /ssi/<Page>.xml and takes settings posted to /ssi/xml_config.html, and its raw print
// port (JetDirect style), both on one TCP port of 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace Printer
{
	/// <summary>
	/// The printer: pages loaded from the XML files of its data folder and kept in memory, settings
	/// applied to them, and the print jobs it received.
	/// </summary>
	public class PrinterServer
	{
		private static readonly Regex RequestLine = new Regex(@"^[A-Z]+ \S+ HTTP/\d\.\d$");

		private readonly Dictionary<string, XmlDocument> pages = new Dictionary<string, XmlDocument>();
		private readonly List<byte[]> jobs = new List<byte[]>();
		private readonly string jobsFolder;
		private TcpListener listener;
		private int port;

		/// <param name="port">TCP port on 127.0.0.1; 0 takes a free one (see Port)</param>
		/// <param name="dataFolder">folder of the pages, one file &lt;Page&gt;.xml each</param>
		public PrinterServer(int port, string dataFolder)
		{
			this.port = port;
			foreach (string file in Directory.GetFiles(dataFolder, "*.xml"))
			{
				XmlDocument page = new XmlDocument();
				page.Load(file);
				pages[Path.GetFileNameWithoutExtension(file)] = page;
			}
			jobsFolder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFolder).TrimEnd(Path.DirectorySeparatorChar)), "jobs");
		}

		public int Port
		{
			get { return port; }
		}

		/// <summary>The raw print jobs received, in order.</summary>
		public List<byte[]> Jobs
		{
			get { lock (jobs) return new List<byte[]>(jobs); }
		}

		/// <summary>The current text of a page, or null for an unknown page.</summary>
		public string GetPage(string name)
		{
			lock (pages)
				return pages.ContainsKey(name) ? pages[name].OuterXml : null;
		}

		/// <summary>Starts listening; the pages keep their state across Stop and Start.</summary>
		public void Start()
		{
			// No ReuseAddress: on Mono it lets a second listener share the port.
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			port = ((IPEndPoint)listener.LocalEndpoint).Port;
			Thread acceptThread = new Thread(AcceptLoop);
			acceptThread.IsBackground = true;
			acceptThread.Start(listener);
		}

		/// <summary>Stops listening: connections are refused until the next Start.</summary>
		public void Stop()
		{
			listener.Stop();
		}

		private void AcceptLoop(object state)
		{
			TcpListener current = (TcpListener)state;
			try
			{
				while (true)
				{
					TcpClient client = current.AcceptTcpClient();
					ThreadPool.QueueUserWorkItem(Serve, client);
				}
			}
			catch (SocketException)
			{
				// the listener was stopped
			}
			catch (ObjectDisposedException)
			{
			}
		}

		private void Serve(object state)
		{
			using (TcpClient client = (TcpClient)state)
			{
				try
				{
					client.ReceiveTimeout = 30000;
					NetworkStream stream = client.GetStream();
					MemoryStream head = new MemoryStream();
					string firstLine = ReadLine(stream, head);
					if (firstLine != null && RequestLine.IsMatch(firstLine))
						ServeHttp(stream, firstLine);
					else
						KeepJob(stream, head);
				}
				catch (IOException)
				{
				}
			}
		}

		/// <summary>
		/// Reads one line (up to LF, at most 8 KB, or to EOF), keeping the bytes read in head.
		/// Returns the line without CR/LF, or null when no LF came.
		/// </summary>
		private static string ReadLine(Stream stream, MemoryStream head)
		{
			int b;
			while (head.Length < 8192 && (b = stream.ReadByte()) != -1)
			{
				head.WriteByte((byte)b);
				if (b == '\n')
					return Encoding.ASCII.GetString(head.ToArray()).TrimEnd('\r', '\n');
			}
			return null;
		}

		private void KeepJob(Stream stream, MemoryStream job)
		{
			stream.CopyTo(job);
			byte[] data = job.ToArray();
			lock (jobs)
			{
				jobs.Add(data);
				Directory.CreateDirectory(jobsFolder);
				File.WriteAllBytes(Path.Combine(jobsFolder, "job" + jobs.Count + ".prn"), data);
			}
		}

		private void ServeHttp(Stream stream, string requestLine)
		{
			string[] parts = requestLine.Split(' ');
			int contentLength = 0;
			string line;
			while (!string.IsNullOrEmpty(line = ReadLine(stream, new MemoryStream())))
			{
				int colon = line.IndexOf(':');
				if (colon > 0 && line.Substring(0, colon).Trim().Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
					contentLength = int.Parse(line.Substring(colon + 1).Trim());
			}
			byte[] body = new byte[contentLength];
			int read = 0;
			while (read < contentLength)
			{
				int n = stream.Read(body, read, contentLength - read);
				if (n <= 0)
					break;
				read += n;
			}

			string path = parts[1];
			Match page = Regex.Match(path, @"^/ssi/(\w+)\.xml$");
			string content = null;
			if (parts[0] == "GET" && page.Success)
				content = GetPage(page.Groups[1].Value);
			else if (parts[0] == "POST" && path == "/ssi/xml_config.html")
			{
				ApplySettings(Encoding.UTF8.GetString(body, 0, read));
				content = string.Empty;
			}

			byte[] answer = Encoding.UTF8.GetBytes(content ?? string.Empty);
			string header = (content != null ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\n"
				+ "Content-Type: text/xml; charset=utf-8\r\n"
				+ "Content-Length: " + answer.Length + "\r\n"
				+ "Connection: close\r\n\r\n";
			byte[] headerBytes = Encoding.ASCII.GetBytes(header);
			stream.Write(headerBytes, 0, headerBytes.Length);
			stream.Write(answer, 0, answer.Length);
			stream.Flush();
			// The client closes first, so no closed connection holds the port after a Stop.
			byte[] rest = new byte[256];
			while (stream.Read(rest, 0, rest.Length) > 0)
			{
			}
		}

		/// <summary>
		/// Applies a form body of name=value pairs. A name (after the prefix the client puts before
		/// it, up to a '+') is the path of an element below its page's root with the element
		/// names joined, e.g. "PlainMediaTypeFusing" for PrintModes/PlainMediaType/Fusing; every
		/// such element of every page takes the value. Unknown names are ignored.
		/// </summary>
		private void ApplySettings(string form)
		{
			lock (pages)
			{
				foreach (string pair in form.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int eq = pair.IndexOf('=');
					string name = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
					name = name.Substring(name.LastIndexOf('+') + 1);
					string value = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
					foreach (XmlDocument page in pages.Values)
						SetElements(page.DocumentElement, string.Empty, name, value);
				}
			}
		}

		private static void SetElements(XmlElement parent, string path, string name, string value)
		{
			foreach (XmlNode child in parent.ChildNodes)
			{
				XmlElement element = child as XmlElement;
				if (element == null)
					continue;
				string childPath = path + element.LocalName;
				if (childPath == name)
					element.InnerText = value;
				else if (name.StartsWith(childPath))
					SetElements(element, childPath, name, value);
			}
		}

		/// <summary>mono Printer.exe &lt;port&gt; [dataFolder]</summary>
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: mono Printer.exe <port> [dataFolder]");
				return 2;
			}
			string dataFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
			PrinterServer printer = new PrinterServer(int.Parse(args[0]), dataFolder);
			printer.Start();
			Console.WriteLine("printer on 127.0.0.1:{0}, pages from {1}", printer.Port, dataFolder);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
