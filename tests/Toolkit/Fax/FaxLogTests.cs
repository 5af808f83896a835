/*
 * Tests the FaxLogProcessor as a ClientDevice builds it from a device map written to a temporary
 * product folder, with the connection going to ScriptedDevice, whose static Pages table answers
 * each request by method and path. The constructor writes the map files, sets the preferences the
 * device reads, scripts the product, static tree and fax log pages, and takes the processor from
 * the device. Tests then change the scripted log and read the merged local log back. Dispose
 * deletes the product folder and the processor's log folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.FaxUtilities;
using Tools.Enumeration;
using Xunit;

namespace Tests.Toolkit.Fax
{
	/// <summary>
	/// The fax log processor as the device map builds it, over the scripted device link.
	/// </summary>
	public class FaxLogTests : IDisposable
	{
		/// <summary>
		/// A new folder for each test instance; Dispose deletes it.
		/// </summary>
		private string _productDir = Path.Combine(Path.GetTempPath(), "faxlog-" + Guid.NewGuid());
		private FaxLogProcessor _faxLog;
		/// <summary>
		/// Registry key named in the device map for both the local log path and the storage
		/// location; only the test of another program's log writes a value under it.
		/// </summary>
		private const string ExternalLogKey = @"HKEY_CURRENT_USER\Software\ToolkitTests\FaxLog";

		static string FaxLog(params string[] entries)
		{
			return ScriptedDevice.Ok("<FaxLog>" + string.Concat(entries) + "</FaxLog>");
		}

		static string Entry(int id, int type, string timeDate, int result)
		{
			// Builds one FaxLogEntry element; Type and ResultCode use the numbers the scripted
			// static tree declares: Send 1, Receive 2, OK 1, Pending 20.
			return "<FaxLogEntry EntryID=\"" + id + "\"><Type>" + type + "</Type><FaxNumber>5550100</FaxNumber><TimeDate>" + timeDate
				+ "</TimeDate><NumPages>1</NumPages><ResultCode>" + result + "</ResultCode></FaxLogEntry>";
		}

		public FaxLogTests()
		{
			Directory.CreateDirectory(_productDir);
			// The device map makes the connection a MixedDeviceConnection to ScriptedDevice and
			// hands FaxLogProcessor the device itself through UseObject ThisDevice.
			File.WriteAllText(Path.Combine(_productDir, "M1.xml"),
				"<DeviceMap><ConstructList><ValueList><Value name=\"supportsFax\" type=\"bool\">true</Value>" +
				"<Value name=\"faxLocalFaxLogPathREG\">" + ExternalLogKey + "</Value><Value name=\"faxLocalStorageLocationREG\">" + ExternalLogKey + "</Value></ValueList><ObjectList>" +
				"<Object name=\"DeviceConnection\" assembly=\"Toolkit\" content=\"Toolkit.Streams.MixedDeviceConnection\">" +
				"<Parameter>printer</Parameter><Parameter>Tests</Parameter><Parameter>Tests.Toolkit.ScriptedDevice</Parameter></Object>" +
				"<Object name=\"DynamicDeviceXML\" assembly=\"Toolkit\" content=\"Toolkit.XML.DynamicData\"><UseObject>ThisDevice</UseObject></Object>" +
				"<Object name=\"FaxLogProcessor\" assembly=\"Toolkit\" content=\"Toolkit.FaxUtilities.FaxLogProcessor\"><UseObject>ThisDevice</UseObject>" +
				"<Parameter type=\"int\">60</Parameter><Parameter>faxdata</Parameter><Parameter>tif</Parameter></Object>" +
				"</ObjectList></ConstructList></DeviceMap>");
			File.WriteAllText(Path.Combine(_productDir, "DevicePageMap.xml"),
				"<DevicePageMap><ValueList><Value name=\"ProductInformation\">/ssi/ProductInformation.xml</Value>" +
				"<Value name=\"StaticTree\">/ssi/StaticTree.xml</Value><Value name=\"FaxLog\">/ssi/FaxLog.xml</Value></ValueList></DevicePageMap>");
			// the device's words for the codes are translated, so the log must go by the codes
			File.WriteAllText(Path.Combine(_productDir, "DeviceStringMap.xml"),
				"<DeviceStringMap><ValueList><Value name=\"Send\">res_FaxSent</Value><Value name=\"Receive\">res_FaxReceived</Value>" +
				"<Value name=\"Pending\">res_FaxPending</Value></ValueList></DeviceStringMap>");
			Preferences.SetValue("ProductInformation", "Toolkit.EWS.Xml.ProductInformation,Toolkit");
			Preferences.SetValue("FaxLog", "Toolkit.EWS.Xml.FaxLog,Toolkit");
			Preferences.SetValue("GlobalStrings", new StringFactory("GlobalStrings", "en-US"));
			ScriptedDevice.Pages["GET /ssi/ProductInformation.xml"] = ScriptedDevice.Ok("<ProductInformation><ProductName>M1</ProductName></ProductInformation>");
			ScriptedDevice.Pages["GET /ssi/StaticTree.xml"] = ScriptedDevice.Ok("<StaticTree><FaxSessionTypeSupport><Send>1</Send><Receive>2</Receive></FaxSessionTypeSupport>" +
				"<FaxResultCodeSupport><NoStatus>0</NoStatus><OK>1</OK><Pending>20</Pending></FaxResultCodeSupport></StaticTree>");
			// The starting log: a sent fax that ended OK and a received fax still pending.
			ScriptedDevice.Pages["GET /ssi/FaxLog.xml"] = FaxLog(Entry(1, 1, "20240101120000", 1), Entry(2, 2, "20240102120000", 20));

			ClientDevice device = new ClientDevice(_productDir, new DeviceInfo("M1", "M1 PCL", "Printer 1", "printer"));
			// The device map creates the processor when it is asked for by name.
			_faxLog = (FaxLogProcessor)device["FaxLogProcessor"];
		}

		public void Dispose()
		{
			Directory.Delete(_productDir, true);
			// The log folder is deleted only when the processor was built and reports one.
			if (_faxLog != null && _faxLog.FaxLogFolder != null)
				Directory.Delete(_faxLog.FaxLogFolder, true);
		}

		[Fact]
		public void DeviceLogIsMergedIntoTheLocalLog()
		{
			Assert.NotNull(_faxLog);
			Assert.Equal(2, _faxLog.GetFaxLog(false).Count);
			// The sent entry is marked read before the device log changes, so the flag must
			// survive the merge.
			_faxLog.SetFaxLogEntryAsRead("1");

			// the pending fax is gone from the device and a new one came in
			ScriptedDevice.Pages["GET /ssi/FaxLog.xml"] = FaxLog(Entry(1, 1, "20240101120000", 1), Entry(3, 2, "20240103120000", 1));
			// The merged log is keyed by TimeDate: entry 2 was pending and is gone from the
			// device, so its time drops out, while entry 3 is added.
			Hashtable log = _faxLog.GetFaxLog(true);

			Assert.Equal(new string[] { "20240101120000", "20240103120000" }, new SortedList(log).Keys.Cast<string>().ToArray());
			FaxLogEntry sent = (FaxLogEntry)log["20240101120000"];
			FaxLogEntry received = (FaxLogEntry)log["20240103120000"];
			Assert.True(sent.FaxReadFlag);
			// Type 1 marks a sent fax and type 2 a received one, as the static tree declares.
			Assert.True(sent.SentFaxFlag);
			Assert.False(received.SentFaxFlag);
			Assert.Equal("3", received.DeviceFaxLogID);
		}

		[Fact]
		public void EntriesOfOneTimeAreAllKept()
		{
			ScriptedDevice.Pages["GET /ssi/FaxLog.xml"] = FaxLog(Entry(3, 2, "20240105120000", 1), Entry(4, 2, "20240105120000", 1), Entry(5, 2, "20240105120000", 1));

			// Three entries share one TimeDate and all three are kept beside entry 1, so one time
			// does not make an entry replace another.
			Assert.Equal(new string[] { "1", "3", "4", "5" }, _faxLog.GetFaxLog(true).Values.Cast<FaxLogEntry>().Select(e => e.DeviceFaxLogID).OrderBy(id => id));
		}

		[Fact]
		public void AnEntryWaitsWhileTheDeviceLogCannotBeRead()
		{
			// Without a scripted FaxLog page the device log cannot be read.
			ScriptedDevice.Pages.Remove("GET /ssi/FaxLog.xml");
			FaxLogProcessor faxLog = (FaxLogProcessor)new ClientDevice(_productDir, new DeviceInfo("M1", "M1 PCL", "Printer 1", "printer"))["FaxLogProcessor"];

			// Adding an entry then returns null.
			Assert.Null(faxLog.AddFaxLogEntry(new FaxLogEntry("3", null, "faxPage.pdf", "Receive", null, 1, null, null, false, null, null, null, null, "printer")));
		}

		[Fact]
		public void AnotherProgramsPendingFaxIsKeptWhileTheDeviceLogCannotBeRead()
		{
			File.WriteAllText(Path.Combine(_productDir, "FaxLog.xml"), "<FaxLog>" + Entry(7, 2, "20240107120000", 20) + "</FaxLog>");
			// The storage location ends in a directory separator and points at the product folder,
			// where the FaxLog.xml just written holds pending entry 7.
			Registry.SetValue(ExternalLogKey, "StorageLocation", _productDir + Path.DirectorySeparatorChar);
			try
			{
				ScriptedDevice.Pages.Remove("GET /ssi/FaxLog.xml");
				FaxLogProcessor faxLog = (FaxLogProcessor)new ClientDevice(_productDir, new DeviceInfo("M1", "M1 PCL", "Printer 1", "printer"))["FaxLogProcessor"];

				// Entry 7 from that file is kept although the device log cannot be read.
				Assert.Equal("7", ((FaxLogEntry)faxLog.GetFaxLog(true)["20240107120000"]).DeviceFaxLogID);
			}
			finally
			{
				// The whole test key is removed, so later tests find no storage location.
				Registry.CurrentUser.DeleteSubKeyTree(@"Software\ToolkitTests\FaxLog");
			}
		}

		[Fact]
		public void PollingChoiceOutlastsCleanUp()
		{
			_faxLog.SetFaxLogPollingState(true);
			string folder = _faxLog.FaxLogFolder;
			_faxLog.CleanUp();
			Directory.Delete(folder, true);

			// The polling choice is persisted for the port "printer" and still reads true after
			// CleanUp and the folder's removal.
			Assert.True(((PersistedBoolean)PersistenceManager.GetObject("printer", "faxLogPolling")).BooleanValue);
		}
	}
}
