using System;
using System.IO;
using System.Management;
using System.Net.Sockets;
using System.Text;
using Tools.Utilities;

namespace Tools.Enumeration
{
	/// <summary>
	/// Sends raw data (PCL, PJL) to a printer, bypassing the driver. Stand-in for the Windows
	/// spooler: the job goes straight to the printer's port, the host:port address that the
	/// installed printers list gives as the printer's PortName (JetDirect-style raw printing).
	/// </summary>
	public static class RawPrinterHelper
	{
		/// <summary>
		/// Name of the next job, shown in the trace.
		/// </summary>
		public static string DocName { get; set; }

		public static bool SendFileToPrinter(string printerName, string fileName)
		{
			try
			{
				return SendBytesToPrinter(printerName, File.ReadAllBytes(fileName));
			}
			catch (Exception ex)
			{
				DebugOutput.WriteLine("RawPrinterHelper.SendFileToPrinter(): {0}", 1, ex.Message);
				return false;
			}
		}

		public static bool SendStringToPrinter(string printerName, string text)
		{
			return SendBytesToPrinter(printerName, Encoding.Default.GetBytes(text));
		}

		private static bool SendBytesToPrinter(string printerName, byte[] bytes)
		{
			try
			{
				string[] address = GetPortName(printerName).Split(':');
				using (TcpClient client = new TcpClient(address[0], int.Parse(address[1])))
				{
					client.GetStream().Write(bytes, 0, bytes.Length);
				}
				DebugOutput.WriteLine("RawPrinterHelper: job \"{0}\" ({1} bytes) sent to {2}", 3, DocName, bytes.Length, printerName);
				return true;
			}
			catch (Exception ex)
			{
				DebugOutput.WriteLine("RawPrinterHelper: job \"{0}\" to {1} failed: {2}", 1, DocName, printerName, ex.Message);
				return false;
			}
		}

		private static string GetPortName(string printerName)
		{
			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_Printer"))
			{
				foreach (ManagementObject printer in searcher.Get())
				{
					if (printerName.Equals(printer.Properties["Name"].Value))
						return (string)printer.Properties["PortName"].Value;
				}
			}
			throw new ArgumentException("no such printer: " + printerName);
		}
	}
}
