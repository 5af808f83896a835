// Stand-in for a network printer (there is none here): its embedded web server, which serves the
// XML pages /ssi/<Page>.xml (Notifications computed from its state) and takes settings and
// commands posted to /ssi/xml_config.html, the received fax pages waiting in its memory
// (/RFA/RCV_FAX/<handle>/<page>, confirmed by /ssi/set_config.html; FaxNumber=... posted to
// /standin/fax makes a fax arrive), its LEDM resources
// (/DevMgmt/DiscoveryTree.xml and what it lists) with their events, and its raw print port
// (JetDirect style), all on one TCP port of 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Security.Cryptography;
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
		private readonly Dictionary<string, XmlDocument> resources = new Dictionary<string, XmlDocument>();
		private int lastItem;
		private readonly List<byte[]> jobs = new List<byte[]>();
		private readonly List<string> commands = new List<string>();
		private readonly string jobsFolder;
		private readonly string faxPageFile;
		private TcpListener listener;
		private int port;

		/// <param name="port">TCP port on 127.0.0.1; 0 takes a free one (see Port)</param>
		/// <param name="dataFolder">folder of the pages, one file &lt;Page&gt;.xml each, and of the LEDM
		/// resources below its folder ledm (ledm/DevMgmt/DiscoveryTree.xml is /DevMgmt/DiscoveryTree.xml)</param>
		public PrinterServer(int port, string dataFolder)
		{
			this.port = port;
			foreach (string file in Directory.GetFiles(dataFolder, "*.xml"))
			{
				XmlDocument page = new XmlDocument();
				page.Load(file);
				pages[Path.GetFileNameWithoutExtension(file)] = page;
			}
			string ledm = Path.Combine(dataFolder, "ledm");
			if (Directory.Exists(ledm))
			{
				foreach (string file in Directory.GetFiles(ledm, "*.xml", SearchOption.AllDirectories))
				{
					XmlDocument resource = new XmlDocument();
					resource.Load(file);
					resources[ResourceName(file.Substring(ledm.Length).Replace(Path.DirectorySeparatorChar, '/'))] = resource;
				}
			}
			jobsFolder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFolder).TrimEnd(Path.DirectorySeparatorChar)), "jobs");
			faxPageFile = Path.Combine(dataFolder, "FaxPage.tif");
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

		/// <summary>
		/// The settings posted that no page holds, "name=value" in order: the printer's commands
		/// (print an internal page, clean, calibrate), which it carries out and keeps no state of.
		/// </summary>
		public List<string> Commands
		{
			get { lock (pages) return new List<string>(commands); }
		}

		/// <summary>The current text of a page, or null for an unknown page.</summary>
		public string GetPage(string name)
		{
			lock (pages)
			{
				if (name == "Notifications")
					return NotificationsPage().OuterXml;
				return pages.ContainsKey(name) ? pages[name].OuterXml : null;
			}
		}

		/// <summary>
		/// A fax arrives from that number: a received entry of one page on the FaxLog page, and its
		/// job waiting in memory on the FaxUpload page, both numbered one past the highest entry.
		/// </summary>
		public void ReceiveFax(string faxNumber)
		{
			lock (pages)
			{
				int entry = 1;
				foreach (XmlAttribute id in pages["FaxLog"].SelectNodes("/FaxLog/FaxLogEntry/@EntryID"))
					entry = Math.Max(entry, int.Parse(id.Value) + 1);
				XmlDocument log = pages["FaxLog"], upload = pages["FaxUpload"];
				XmlElement logEntry = (XmlElement)log.DocumentElement.AppendChild(log.CreateElement("FaxLogEntry"));
				logEntry.SetAttribute("EntryID", entry.ToString());
				logEntry.InnerXml = "<Type>1</Type><FaxNumber>" + SecurityElement.Escape(faxNumber) + "</FaxNumber><TimeDate>" + DateTime.Now.ToString("yyyyMMddHHmmss")
					+ "</TimeDate><Duration>30</Duration><NumPages>1</NumPages><ResultCode>1</ResultCode>";
				upload.DocumentElement.AppendChild(upload.CreateElement("FaxJob")).InnerXml = "<FileHandleID>" + entry + "</FileHandleID><FaxLogID>" + entry
					+ "</FaxLogID><FirstPageInMemory>1</FirstPageInMemory><LastPageInMemory>1</LastPageInMemory><FaxComplete>true</FaxComplete>";
			}
		}

		/// <summary>
		/// The Notifications page, computed from the printer's state: the fax upload state is the
		/// static tree's Needed code while a received fax waits on the FaxUpload page, else its Idle
		/// code; the fax log change indicator is a checksum of the FaxLog page; the master host ID
		/// is the one of the FaxTasks page.
		/// </summary>
		private XmlDocument NotificationsPage()
		{
			XmlDocument page = new XmlDocument();
			XmlElement fax = (XmlElement)page.AppendChild(page.CreateElement("Notifications")).AppendChild(page.CreateElement("FaxNotifications"));
			XmlDocument faxLog;
			pages.TryGetValue("FaxLog", out faxLog);
			bool needed = pages.ContainsKey("FaxUpload") && pages["FaxUpload"].SelectSingleNode("/FaxUpload/FaxJob") != null;
			fax.AppendChild(page.CreateElement("FaxMasterHostID")).InnerText = pages.ContainsKey("FaxTasks") ? Text(pages["FaxTasks"], "FaxMasterHostID") ?? string.Empty : string.Empty;
			fax.AppendChild(page.CreateElement("FaxUploadState")).InnerText = pages["StaticTree"].SelectSingleNode("//FaxUploadStateSupport/" + (needed ? "Needed" : "Idle")).InnerText;
			fax.AppendChild(page.CreateElement("FaxLogChangeIndicator")).InnerText = faxLog != null
				? BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(faxLog.OuterXml)), 0, 4).Replace("-", string.Empty) : string.Empty;
			return page;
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
						ServeHttp(client.Client, stream, firstLine);
					else
						KeepJob(stream, head);
				}
				catch (IOException)
				{
				}
				catch (SocketException)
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
			AddJob(job.ToArray());
		}

		private void AddJob(byte[] data)
		{
			lock (jobs)
			{
				jobs.Add(data);
				Directory.CreateDirectory(jobsFolder);
				File.WriteAllBytes(Path.Combine(jobsFolder, "job" + jobs.Count + ".prn"), data);
			}
		}

		private void ServeHttp(Socket socket, Stream stream, string requestLine)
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
			Match faxPage = Regex.Match(path, @"^/RFA/RCV_FAX/(\w+)/(\d+)$");
			string content = null;
			byte[] image = null;
			string status = null;
			string location = null;
			if (parts[0] == "GET" && page.Success)
				content = GetPage(page.Groups[1].Value);
			else if (parts[0] == "GET" && faxPage.Success)
				content = (image = FaxPageImage(faxPage.Groups[1].Value, int.Parse(faxPage.Groups[2].Value))) != null ? string.Empty : null;
			else if (parts[0] == "POST" && path == "/ssi/xml_config.html")
			{
				ApplySettings(Encoding.UTF8.GetString(body, 0, read));
				content = string.Empty;
			}
			else if (parts[0] == "POST" && path == "/standin/fax")
			{
				foreach (KeyValuePair<string, string> pair in FormPairs(Encoding.UTF8.GetString(body, 0, read)))
				{
					if (pair.Key == "FaxNumber")
						ReceiveFax(pair.Value);
				}
				content = string.Empty;
			}
			else if (parts[0] == "POST" && path == "/ssi/set_config.html")
			{
				ConfirmFaxUpload(Encoding.UTF8.GetString(body, 0, read));
				content = string.Empty;
			}
			else
				content = LedmRequest(parts[0], path, Encoding.UTF8.GetString(body, 0, read), out status, out location);

			byte[] answer = image ?? Encoding.UTF8.GetBytes(content ?? string.Empty);
			string header = "HTTP/1.1 " + (status ?? (content != null ? "200 OK" : "404 Not Found")) + "\r\n"
				+ (location != null ? "Location: " + location + "\r\n" : string.Empty)
				+ "Content-Type: " + (image != null ? "image/tiff" : "text/xml; charset=utf-8") + "\r\n"
				+ "Content-Length: " + answer.Length + "\r\n"
				+ "Connection: close\r\n\r\n";
			byte[] headerBytes = Encoding.ASCII.GetBytes(header);
			stream.Write(headerBytes, 0, headerBytes.Length);
			stream.Write(answer, 0, answer.Length);
			stream.Flush();
			// The client closes first, so no closed connection holds the port after a Stop; the end
			// of the answer is sent, for a client that reads to the end.
			socket.Shutdown(SocketShutdown.Send);
			byte[] rest = new byte[256];
			while (stream.Read(rest, 0, rest.Length) > 0)
			{
			}
		}

		/// <summary>Sets the elements of that name at any depth of every page; false when there is none.</summary>
		private bool SetByName(string name, string value)
		{
			bool taken = false;
			foreach (XmlDocument page in pages.Values)
			{
				foreach (XmlElement element in page.DocumentElement.GetElementsByTagName(name))
				{
					element.InnerText = value;
					taken = true;
				}
			}
			return taken;
		}

		/// <summary>
		/// Applies a form body of name=value pairs. A name (after the prefix the client puts before
		/// it, up to a '+') is the path of an element below its page's root with the element
		/// names joined, e.g. "PlainMediaTypeFusing" for PrintModes/PlainMediaType/Fusing, and an
		/// element with an EntryID attribute named with its id, e.g.
		/// "SpeedDialsSpeedDialEntry3Name" for the Name of phone book entry 3; every such element
		/// of every page takes the value. A name that is no such path names the elements of that
		/// name at any depth, e.g. "CalibrateTimer" for PrintQuality/Calibration/CalibrateTimer.
		/// A name that no element has is a command, kept in Commands.
		/// </summary>
		private void ApplySettings(string form)
		{
			lock (pages)
			{
				foreach (KeyValuePair<string, string> pair in FormPairs(form))
				{
					bool taken = false;
					foreach (XmlDocument page in pages.Values)
						taken |= SetElements(page.DocumentElement, string.Empty, pair.Key, pair.Value);
					if (!taken)
						taken = SetByName(pair.Key, pair.Value);
					if (!taken)
						commands.Add(pair.Key + "=" + pair.Value);
				}
			}
		}

		private static List<KeyValuePair<string, string>> FormPairs(string form)
		{
			List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
			foreach (string pair in form.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int eq = pair.IndexOf('=');
				string name = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
				name = name.Substring(name.LastIndexOf('+') + 1);
				string value = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
				pairs.Add(new KeyValuePair<string, string>(name, value));
			}
			return pairs;
		}

		/// <summary>The FaxJob of the FaxUpload page with this file handle, or null.</summary>
		private XmlElement FaxJob(string handle)
		{
			return pages.ContainsKey("FaxUpload") ? (XmlElement)pages["FaxUpload"].SelectSingleNode("/FaxUpload/FaxJob[FileHandleID='" + handle + "']") : null;
		}

		/// <summary>
		/// A received fax page that waits in memory (its job on the FaxUpload page holds it): the
		/// placeholder image FaxPage.tif of the data folder. Null for any other page.
		/// </summary>
		private byte[] FaxPageImage(string handle, int pageNumber)
		{
			lock (pages)
			{
				XmlElement job = FaxJob(handle);
				if (job == null || pageNumber < int.Parse(job["FirstPageInMemory"].InnerText) || pageNumber > int.Parse(job["LastPageInMemory"].InnerText))
					return null;
			}
			return File.ReadAllBytes(faxPageFile);
		}

		/// <summary>
		/// FaxUploaded=handle&amp;PageUploaded=n: the pages of that job up to n leave memory; a job
		/// with no page left leaves the FaxUpload page.
		/// </summary>
		private void ConfirmFaxUpload(string form)
		{
			string handle = null;
			int pageNumber = 0;
			foreach (KeyValuePair<string, string> pair in FormPairs(form))
			{
				if (pair.Key == "FaxUploaded")
					handle = pair.Value;
				else if (pair.Key == "PageUploaded")
					pageNumber = int.Parse(pair.Value);
			}
			lock (pages)
			{
				XmlElement job = handle != null ? FaxJob(handle) : null;
				if (job == null)
					return;
				job["FirstPageInMemory"].InnerText = Math.Max(int.Parse(job["FirstPageInMemory"].InnerText), pageNumber + 1).ToString();
				if (int.Parse(job["FirstPageInMemory"].InnerText) > int.Parse(job["LastPageInMemory"].InnerText))
					job.ParentNode.RemoveChild(job);
			}
		}

		private static bool SetElements(XmlElement parent, string path, string name, string value)
		{
			bool taken = false;
			foreach (XmlNode child in parent.ChildNodes)
			{
				XmlElement element = child as XmlElement;
				if (element == null)
					continue;
				string childPath = path + element.LocalName + element.GetAttribute("EntryID");
				if (childPath == name)
				{
					element.InnerText = value;
					taken = true;
				}
				else if (name.StartsWith(childPath))
					taken |= SetElements(element, childPath, name, value);
			}
			return taken;
		}

		/// <summary>
		/// The name of an LEDM resource: its path without ".xml" endings, so that
		/// /EventMgmt/SubscriptionList.xml/3 is item 3 of /EventMgmt/SubscriptionList.
		/// </summary>
		private static string ResourceName(string path)
		{
			return Regex.Replace(path, @"\.xml(?=/|$)", string.Empty);
		}

		/// <summary>
		/// An LEDM request; null when there is no such resource. GET gives the resource with its
		/// items (the resources one level below it) added to its root element. PUT writes the
		/// elements of the body into the resource (a new one is stored). POST adds the body to the
		/// resource as a new item (201 and its Location), or, when the body has the resource's root
		/// element, writes it in as PUT does. DELETE removes an item, and empties any other resource
		/// and removes its items. A posted internal page is printed (kept as a print job); a new
		/// subscription gets its id; an event added to the event table gets the next aging stamp
		/// and is passed to the subscribers.
		/// </summary>
		private string LedmRequest(string method, string path, string body, out string status, out string location)
		{
			string name = ResourceName(path);
			status = null;
			location = null;
			XmlDocument posted = null;
			try
			{
				if (body.Length > 0)
				{
					posted = new XmlDocument();
					posted.LoadXml(body);
				}
			}
			catch (XmlException)
			{
				status = "400 Bad Request";
				return string.Empty;
			}
			if (method == "POST" && posted != null && posted.DocumentElement.LocalName == "InternalPrintDyn")
			{
				AddJob(Encoding.UTF8.GetBytes(body));
				return string.Empty;
			}

			XmlDocument eventTable = null;
			lock (resources)
			{
				XmlDocument resource;
				resources.TryGetValue(name, out resource);
				if (resource == null && (method != "PUT" || posted == null))
					return null;
				if (method == "GET")
					return WithItems(name, resource).OuterXml;
				if (method == "DELETE")
				{
					foreach (string item in Items(name))
						resources.Remove(item);
					if (resources.ContainsKey(name.Substring(0, name.LastIndexOf('/'))))
						resources.Remove(name);
					else
						resource.DocumentElement.IsEmpty = true;
				}
				else if (posted == null)
				{
					status = "400 Bad Request";
				}
				else if (resource == null)
					resources[name] = posted;
				else if (method == "PUT" || posted.DocumentElement.LocalName == resource.DocumentElement.LocalName)
					Merge(resource.DocumentElement, posted.DocumentElement);
				else if (method == "POST")
				{
					lastItem++;
					XmlElement item = posted.DocumentElement;
					if (item.LocalName == "EventSubscription")
						SetFirstChild(item, "SubscriptionId", lastItem.ToString());
					else if (item.LocalName == "Event")
						SetFirstChild(item, "AgingStamp", NextAgingStamp(WithItems(name, resource)));
					location = name + "/" + lastItem;
					resources[location] = posted;
					status = "201 Created";
					if (item.LocalName == "Event")
						eventTable = WithItems(name, resource);
				}
				else
					return null;
			}
			if (eventTable != null)
				ThreadPool.QueueUserWorkItem(Notify, eventTable);
			return string.Empty;
		}

		/// <summary>The items of a resource, in the order they came.</summary>
		private List<string> Items(string name)
		{
			List<string> items = new List<string>();
			foreach (string key in resources.Keys)
			{
				if (key.StartsWith(name + "/") && key.IndexOf('/', name.Length + 1) < 0)
					items.Add(key);
			}
			items.Sort(delegate(string a, string b) { return a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b); });
			return items;
		}

		private XmlDocument WithItems(string name, XmlDocument resource)
		{
			XmlDocument whole = (XmlDocument)resource.CloneNode(true);
			foreach (string item in Items(name))
				whole.DocumentElement.AppendChild(whole.ImportNode(resources[item].DocumentElement, true));
			return whole;
		}

		/// <summary>
		/// Writes the elements of source into target: one with element children into the
		/// same-named element of target (the n-th of a name into the n-th), one without by its
		/// text; an element that target lacks is added.
		/// </summary>
		private static void Merge(XmlElement target, XmlElement source)
		{
			Dictionary<string, int> seen = new Dictionary<string, int>();
			foreach (XmlNode node in source.ChildNodes)
			{
				XmlElement element = node as XmlElement;
				if (element == null)
					continue;
				string key = element.NamespaceURI + " " + element.LocalName;
				int skip;
				seen.TryGetValue(key, out skip);
				seen[key] = skip + 1;
				XmlElement match = null;
				foreach (XmlNode child in target.ChildNodes)
				{
					if (child is XmlElement && child.LocalName == element.LocalName && child.NamespaceURI == element.NamespaceURI && skip-- == 0)
					{
						match = (XmlElement)child;
						break;
					}
				}
				if (match == null)
					target.AppendChild(target.OwnerDocument.ImportNode(element, true));
				else if (element.SelectSingleNode("*") != null)
					Merge(match, element);
				else
					match.InnerText = element.InnerText;
			}
		}

		private static void SetFirstChild(XmlElement item, string name, string value)
		{
			XmlElement child = null;
			foreach (XmlNode node in item.ChildNodes)
			{
				if (node.LocalName == name)
					child = (XmlElement)node;
			}
			if (child == null)
				child = (XmlElement)item.PrependChild(item.OwnerDocument.CreateElement(name, item.NamespaceURI));
			child.InnerText = value;
		}

		/// <summary>"main-n" with n one more than the highest n of the table.</summary>
		private static string NextAgingStamp(XmlDocument eventTable)
		{
			int highest = 0;
			foreach (XmlNode stamp in eventTable.SelectNodes("//*[local-name()='AgingStamp']"))
				highest = Math.Max(highest, int.Parse(stamp.InnerText.Substring(stamp.InnerText.IndexOf('-') + 1)));
			return "1-" + (highest + 1);
		}

		private static string Text(XmlDocument resource, string name)
		{
			XmlNode node = resource.SelectSingleNode("//*[local-name()='" + name + "']");
			return node != null ? node.InnerText : null;
		}

		/// <summary>
		/// Calls back each network subscriber with the event table: a UDP datagram to its address
		/// and port (the kick a device service waits for), then an HTTP POST of the table to
		/// http://address:port/ClientRelativeURL. A subscriber that is not there is skipped.
		/// </summary>
		private void Notify(object state)
		{
			byte[] table = Encoding.UTF8.GetBytes(((XmlDocument)state).OuterXml);
			List<string[]> subscribers = new List<string[]>();
			lock (resources)
			{
				foreach (XmlDocument resource in resources.Values)
				{
					string host = Text(resource, "IPAddress") ?? Text(resource, "Hostname");
					if (resource.DocumentElement.LocalName == "EventSubscription" && host != null && Text(resource, "ClientPort") != null)
						subscribers.Add(new string[] { host, Text(resource, "ClientPort"), Text(resource, "ClientRelativeURL") ?? string.Empty });
				}
			}
			foreach (string[] subscriber in subscribers)
			{
				try
				{
					int port = int.Parse(subscriber[1]);
					using (UdpClient kick = new UdpClient())
						kick.Send(table, table.Length, subscriber[0], port);
					using (TcpClient client = new TcpClient(subscriber[0], port))
					{
						client.ReceiveTimeout = 5000;
						NetworkStream stream = client.GetStream();
						byte[] head = Encoding.ASCII.GetBytes("POST /" + subscriber[2].TrimStart('/') + " HTTP/1.1\r\nHost: " + subscriber[0] + ":" + port + "\r\n"
							+ "Content-Type: text/xml; charset=utf-8\r\nContent-Length: " + table.Length + "\r\nConnection: close\r\n\r\n");
						stream.Write(head, 0, head.Length);
						stream.Write(table, 0, table.Length);
						stream.CopyTo(Stream.Null);
					}
				}
				catch (Exception)
				{
					// no subscriber at that address
				}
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
