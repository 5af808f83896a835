/*
 * Builds a ClientDevice from a temporary product folder holding a device map (M1.xml) and a page
 * map. The device map's connection names ScriptedDevice as the device link. That link answers from
 * ScriptedDevice.Pages and records each request in ScriptedDevice.Requests. Both are static and
 * shared between tests, so the constructor clears Requests after the device is built, and Dispose
 * deletes the folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.Streams;
using Toolkit.XML;
using Tools.Enumeration;
using Xunit;

namespace Tests.Toolkit
{
	/// <summary>
	/// A device built from its product folder, as the enumeration builds it, reading and writing
	/// its pages through the scripted device link.
	/// </summary>
	public class DeviceDataTests : IDisposable
	{
		/// <summary>
		/// A new GUID gives each test instance its own folder.
		/// </summary>
		private string _productDir = Path.Combine(Path.GetTempPath(), "devicedata-" + Guid.NewGuid());
		private ClientDevice _device;

		public DeviceDataTests()
		{
			Directory.CreateDirectory(_productDir);
			File.WriteAllText(Path.Combine(_productDir, "M1.xml"),
				"<DeviceMap><ObjectList>" +
				"<Object name=\"DeviceConnection\" assembly=\"Toolkit\" content=\"Toolkit.Streams.MixedDeviceConnection\">" +
				"<Parameter>printer</Parameter><Parameter>Tests</Parameter><Parameter>Tests.Toolkit.ScriptedDevice</Parameter></Object>" +
				"<Object name=\"DynamicDeviceXML\" assembly=\"Toolkit\" content=\"Toolkit.XML.DynamicData\"><UseObject>ThisDevice</UseObject></Object>" +
				"</ObjectList></DeviceMap>");
			// Both pages are listed, but only PrintQuality has includeInSaveSettings set to true.
			File.WriteAllText(Path.Combine(_productDir, "DevicePageMap.xml"),
				"<DevicePageMap><ValueList>" +
				"<Value name=\"PrintQuality\" includeInSaveSettings=\"true\">/ssi/PrintQuality.xml</Value>" +
				"<Value name=\"DeviceStatusPage\" includeInSaveSettings=\"false\">/ssi/DeviceStatusPage.xml</Value>" +
				"</ValueList></DevicePageMap>");
			// Sets the PrintQuality page name to the type that the first test casts the result to.
			Preferences.SetValue("PrintQuality", "Toolkit.EWS.Xml.PrintQuality,Toolkit");
			_device = new ClientDevice(_productDir, new DeviceInfo("M1", "M1 PCL", "Printer 1", "printer"));
			// Cleared after construction so that only the tests' own traffic is counted.
			ScriptedDevice.Requests.Clear();
		}

		public void Dispose()
		{
			Directory.Delete(_productDir, true);
		}

		[Fact]
		public void PageIsReadAndItsSetFieldsArePostedUnderTheirPathNames()
		{
			ScriptedDevice.Pages["GET /ssi/PrintQuality.xml"] = ScriptedDevice.Ok("<PrintQuality><Resolution>3</Resolution>" +
				"<Calibration><CalibratePowerOn>1</CalibratePowerOn><CalibrateTimer>2</CalibrateTimer></Calibration></PrintQuality>");
			ScriptedDevice.Pages["POST /ssi/xml_config.html"] = ScriptedDevice.Ok("");
			string error;

			PrintQuality page = (PrintQuality)AppUtilities.GetDynamicObject(_device, "PrintQuality", out error);

			Assert.Null(error);
			Assert.Equal(3, page.Resolution);
			Assert.Equal(2, page.Calibration.CalibrateTimer);

			// each entry is larger than the buffer, so each goes alone
			((DeviceConnection)_device["DeviceConnection"]).BufferSize = 10;
			// Only the POSTs from SetDynamicXMLElements remain to be checked.
			ScriptedDevice.Requests.Clear();
			Assert.True(AppUtilities.SetDynamicXMLElements(_device, page, true, out error));

			Assert.Null(error);
			// Each body is the text after the header's blank line; nested fields join their
			// element names, as Calibration + CalibrateTimer, which gives three single-entry
			// posts.
			Assert.Equal(new string[] { "SID+Resolution=3", "SID+CalibrationCalibratePowerOn=1", "SID+CalibrationCalibrateTimer=2" },
				ScriptedDevice.Requests.ConvertAll(r => r.Substring(r.IndexOf("\r\n\r\n") + 4)).ToArray());
			Assert.StartsWith("POST /ssi/xml_config.html HTTP/1.1\r\n", ScriptedDevice.Requests[0]);
		}

		[Fact]
		public void RawDataComesBackAsTheDeviceSentIt()
		{
			// The body is not XML, so the check is that GetRawData returns the bytes unchanged.
			ScriptedDevice.Pages["GET /RFA/RCV_FAX/7/1"] = ScriptedDevice.Ok("II*\u0001 not xml");
			string status;

			byte[] data = AppUtilities.GetRawData(_device, "/RFA/RCV_FAX/7/1", out status);

			Assert.Equal("OK", status);
			Assert.Equal("II*\u0001 not xml", Encoding.UTF8.GetString(data));
		}

		[Fact]
		public void SaveRestoreMapHoldsOnlyThePagesMarkedForSaving()
		{
			Assert.Equal(2, _device.GetPagesMap().Count);
			// Of the two pages in the map, only the one marked for saving is a key here.
			Assert.Equal(new object[] { "PrintQuality" }, new ArrayList(_device.GetSaveRestoreMap().Keys).ToArray());
		}

		[Fact]
		public void FileDeviceReadsAPageByItsUrlPath()
		{
			Directory.CreateDirectory(Path.Combine(_productDir, "testharness"));
			File.WriteAllText(Path.Combine(_productDir, "testharness", "PrintQuality.xml"), "<PrintQuality/>");

			// The file connection rooted at the product folder maps the URL path to a file under
			// that folder.
			XMLSource source = new XMLSource(new FileDeviceConnection("file", _productDir), "/testharness/PrintQuality.xml");

			Assert.Null(source.LastError);
			Assert.Equal("PrintQuality", source.XmlDataDocument.DocumentElement.Name);
		}
	}
}
