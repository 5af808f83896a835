using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.HP.PLS.UsageTracking.PE;
using Microsoft.Win32;
using Printer;
using Xunit;

namespace Tests.UsageTracking
{
	/// <summary>
	/// A tracker started on the printer stand-in (an M100 on the toolbox's product data) with Mars
	/// installed; the opt-in stores are cleared again afterwards.
	/// </summary>
	public class TrackedPrinter : IDisposable
	{
		public const string Serial = "CNB1M10042";
		public static readonly string CommonData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
		public static readonly string IniFile = Path.Combine(CommonData, "HP", "Mars", "usg.ini");
		public static readonly string DataFolder = Path.Combine(CommonData, "HP", "HP UT LEDM", Serial);
		public const string UsgKey = @"SOFTWARE\HP\Mars\usg";

		public readonly PrinterServer Printer;
		public readonly MarsHost Host;
		private readonly string _printers = Path.GetTempFileName();

		public TrackedPrinter()
		{
			Printer = new PrinterServer(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
			Printer.Start();
			File.WriteAllText(_printers, "M100|M100 PCL|127.0.0.1:" + Printer.Port + "\nOther|Generic Text|LPT1:\n");
			Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", _printers);
			Environment.SetEnvironmentVariable("MARS_INSTALLED", "1");
			// The finally clears both variables even if the constructor throws, so other test
			// classes never see them.
			try
			{
				Host = new MarsHost(AppDomain.CurrentDomain.BaseDirectory, new MarsWrapper());
			}
			finally
			{
				Environment.SetEnvironmentVariable("MARS_INSTALLED", null);
				Environment.SetEnvironmentVariable("TOOLKIT_PRINTERS", null);
			}
		}

		public void Dispose()
		{
			Printer.Stop();
			File.Delete(_printers);
			File.Delete(IniFile);
			// With false, a missing key is not an error.
			Registry.LocalMachine.DeleteSubKeyTree(UsgKey, false);
			Directory.Delete(DataFolder, true);
		}
	}

	public class UsageTrackingTests : IClassFixture<TrackedPrinter>
	{
		private readonly TrackedPrinter _tracked;

		public UsageTrackingTests(TrackedPrinter tracked)
		{
			_tracked = tracked;
		}

		[Fact]
		public void ConnectedPrinterIsRegisteredWithMarsWithItsModelSerialAndFirmware()
		{
			string instance = File.ReadAllText(Path.Combine(TrackedPrinter.DataFolder, "MarsInstance.txt"));

			// The "\n" ending each expected value stops a longer value that merely starts with it
			// from matching.
			Assert.Contains("ModelID=M100\n", instance);
			Assert.Contains("SerialNumber=" + TrackedPrinter.Serial + "\n", instance);
			Assert.Contains("FWVersion=20240115\n", instance);
			Assert.Contains("TrackedSet=", instance);
		}

		/// <summary>
		/// The tracker keeps running only while an opted-in entry of its client's data folder names a
		/// tracked device; the ini file is read when present, else the registry.
		/// </summary>
		[Theory]
		[InlineData("[CNB1M10042]\nOptIn=1\nDataFolder={0}", null, false)]
		[InlineData("; other device first\n[X1]\nOptIn=1\nDataFolder={0}\n[CNB1M10042]\noptin = 1\ndatafolder = {0}\n", null, false)]
		[InlineData("[CNB1M10042]\nOptIn=0\nDataFolder={0}", null, true)]
		[InlineData("[cnb1m10042]\nOptIn=1\nDataFolder={0}", null, true)]
		[InlineData("[CNB1M10042]\nOptIn=1\nDataFolder=/tmp/other", null, true)]
		[InlineData("[CNB1M10042]\nOptIn=1", null, true)]
		[InlineData(null, 1, false)]
		[InlineData(null, 0, true)]
		[InlineData(null, null, true)]
		[InlineData("[CNB1M10042]\nOptIn=0\nDataFolder={0}", 1, true)]
		public void ShouldExitUnlessAnOptedInEntryMatchesATrackedDevice(string ini, object registryOptIn, bool exits)
		{
			// Each case starts with neither store present.
			File.Delete(TrackedPrinter.IniFile);
			Registry.LocalMachine.DeleteSubKeyTree(TrackedPrinter.UsgKey, false);
			if (ini != null)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(TrackedPrinter.IniFile));
				// {0} becomes the real data folder. The row with /tmp/other keeps a different
				// folder and must exit.
				File.WriteAllText(TrackedPrinter.IniFile, string.Format(ini, TrackedPrinter.DataFolder));
			}
			if (registryOptIn != null)
			{
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(TrackedPrinter.UsgKey + @"\" + TrackedPrinter.Serial))
				{
					key.SetValue("InstanceID", TrackedPrinter.Serial);
					// OptIn is stored only when the row gives it. The null-ini rows show the
					// registry decides only when no ini file exists.
					key.SetValue("OptIn", registryOptIn);
					key.SetValue("DataFolder", TrackedPrinter.DataFolder);
				}
			}

			// Trace of the last row: the ini opts out while the registry opts in, and the result
			// is exit, since the ini is read when present. The second row keeps running with
			// lower-case keys, but the lower-case section row exits.
			Assert.Equal(exits, _tracked.Host.ShouldExit());
		}

		/// <summary>
		/// The check asks the printer at the time of the check: once it stops answering, the
		/// tracker exits.
		/// </summary>
		[Fact]
		public void ShouldExitOnceTheTrackedPrinterStopsAnswering()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(TrackedPrinter.IniFile));
			File.WriteAllText(TrackedPrinter.IniFile, "[CNB1M10042]\nOptIn=1\nDataFolder=" + TrackedPrinter.DataFolder);
			// Opted in with the printer answering, the tracker stays.
			Assert.False(_tracked.Host.ShouldExit());

			_tracked.Printer.Stop();
			try
			{
				Assert.True(_tracked.Host.ShouldExit());
			}
			finally
			{
				// The fixture is shared by the class, so the server is restarted for the other
				// tests.
				_tracked.Printer.Start();
			}
		}
	}

	public class UsageTrackingStartTests
	{
		[Fact]
		public void WithoutMarsTheTrackerExitsAndRemovesItsAutoStart()
		{
			const string runKey = @"SOFTWARE\UsageTrackingTests\Run";
			Environment.SetEnvironmentVariable("MARS_INSTALLED", null);
			MarsHost host = new MarsHost(AppDomain.CurrentDomain.BaseDirectory, new MarsWrapper());
			// Points the host at a test-only Run key so it never touches a real one.
			host.WinRunKeyName = runKey;
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(runKey))
				key.SetValue("HPUsageTrackingLEDM", "UsageTracking.exe");
			try
			{
				Assert.True(host.ShouldExit());
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(runKey))
					Assert.Null(key.GetValue("HPUsageTrackingLEDM"));
			}
			finally
			{
				// Deleting the parent also removes the Run subkey.
				Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\UsageTrackingTests", false);
			}
		}

		/// <summary>
		/// Starts the tracker from a folder below the tests' folder, which is then its root (it
		/// holds the toolbox's data).
		/// </summary>
		private static Process Start(string args, string printers = null)
		{
			// Every file of the tests' folder is copied, overwriting earlier copies, so the
			// tracker runs with its data beside it.
			string bin = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tracker")).FullName;
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
				File.Copy(file, Path.Combine(bin, Path.GetFileName(file)), true);
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "UsageTracking.exe") + "\" " + args);
			info.UseShellExecute = false;
			info.EnvironmentVariables["MARS_INSTALLED"] = "1";
			// An inherited printers list is dropped unless one is passed in.
			info.EnvironmentVariables.Remove("TOOLKIT_PRINTERS");
			if (printers != null)
			{
				info.EnvironmentVariables["TOOLKIT_PRINTERS"] = printers;
				// Trace output goes to standard output, which is redirected so the test can watch
				// for lines.
				info.EnvironmentVariables["MONO_TRACE_LISTENER"] = "Console.Out";
				info.RedirectStandardOutput = true;
			}
			return Process.Start(info);
		}

		/// <summary>
		/// A printer that was not connected at the start and comes online later is seen by the
		/// device list (its fax log is read, with the tracker's string table), and the tracker keeps
		/// running.
		/// </summary>
		[Fact]
		public void PrinterComingOnlineLaterKeepsTheTrackerRunning()
		{
			string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
			PrinterServer online = new PrinterServer(0, data);
			online.Start();
			// Binding to port 0 and releasing the listener yields a free port. The second server
			// is built on it but not started, so nothing answers there yet.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			PrinterServer later = new PrinterServer(((IPEndPoint)free.LocalEndpoint).Port, data);
			free.Stop();
			string printers = Path.GetTempFileName();
			File.WriteAllText(printers, "M100a|M100 PCL|127.0.0.1:" + online.Port + "\nM100c|M100 PCL|127.0.0.1:" + later.Port + "\n");
			ManualResetEvent notConnected = new ManualResetEvent(false);
			Process running = Start("", printers);
			try
			{
				running.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e)
				{
					// e.Data is null when the stream ends.
					if (e.Data != null && e.Data.Contains("Not tracking M100c"))
						notConnected.Set();
				};
				running.BeginOutputReadLine();
				Assert.True(notConnected.WaitOne(60000));

				later.Start();
				// False means the tracker was still running after 15 s.
				Assert.False(running.WaitForExit(15000));
			}
			finally
			{
				// A second instance sends /stop. The tracker is killed only if it has not ended 30
				// s later.
				Start("/stop").WaitForExit(30000);
				if (!running.WaitForExit(30000))
					running.Kill();
				online.Stop();
				// later is started only after this event was signalled.
				if (notConnected.WaitOne(0))
					later.Stop();
				File.Delete(printers);
			}
		}

		/// <summary>
		/// A stop request is ignored by a first instance and ends a running one.
		/// </summary>
		[Fact]
		public void StopRequestEndsTheRunningTrackerOnly()
		{
			Process lone = Start("/stop");
			Process running = null, stop = null;
			try
			{
				// With no running tracker, a /stop instance exits by itself.
				Assert.True(lone.WaitForExit(30000));

				running = Start("");
				Assert.False(running.WaitForExit(3000));

				// A different spelling and case of the stop argument still ends the running
				// tracker.
				stop = Start("-STOP");
				Assert.True(stop.WaitForExit(30000));
				Assert.True(running.WaitForExit(60000));
			}
			finally
			{
				foreach (Process p in new Process[] { lone, running, stop })
					if (p != null && !p.HasExited)
						p.Kill();
			}
		}
	}
}
