using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Toolkit.AppConstants;
using Toolkit.AppTools;
using Toolkit.FaxUtilities;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit.Fax
{
	/// <summary>
	/// The device notifications of the M100 printer stand-in: its device map makes the handler that
	/// the fax log processor, the fax receiver and the fax receive settings listen to.
	/// </summary>
	public class FaxNotificationsTests : IClassFixture<M100Printer>, IDisposable
	{
		private M100Printer _printer;
		private FaxModules _modules;

		public FaxNotificationsTests(M100Printer printer)
		{
			_printer = printer;
			_modules = new FaxModules(printer);
		}

		public void Dispose()
		{
			_modules.Dispose();
			((IDeviceObject)_printer.Device[INotificationsConstants_Fields.DeviceNotificationsHandlerObject]).CleanUp();
		}

		/// <summary>
		/// With receive to PC on, a fax that arrives while the toolbox runs is uploaded and shown in
		/// the receive log, with no Apply.
		/// </summary>
		[Fact]
		public void FaxArrivingWhileRunningIsUploadedAndLogged()
		{
			string folder = Environment.CurrentDirectory;
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			Preferences.SetValue("DefaultsDirectory", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "defaults"));
			AutoResetEvent uploaded = new AutoResetEvent(false);
			FaxLogEntry entry = null;
			((IncomingFaxFactory)_printer.Device["FaxReceive"]).FaxUploaded += delegate(object sender, FaxUploadedEventArgs e)
			{
				entry = e.FaxLogEntry;
				uploaded.Set();
			};
			try
			{
				FaxTasksControl tasks = _modules.Show(new FaxTasksControl(_printer.Device, _modules.Modules));
				FaxModules.Find<RadioButton>(tasks, "rbReceiveFaxes").Checked = true;
				FaxModules.Find<Button>(tasks, "applyButton").PerformClick();
				Assert.True(uploaded.WaitOne(30000), "the waiting fax was not uploaded");

				// one polling interval, in which the handler reads that no fax waits
				Thread.Sleep(11000);
				_printer.Server.ReceiveFax("5550177");
				Assert.True(uploaded.WaitOne(60000), "the new fax was not uploaded");
			}
			finally
			{
				Environment.CurrentDirectory = folder;
			}

			Assert.Equal("3", entry.DeviceFaxLogID);
			Assert.StartsWith("%PDF", File.ReadAllText(entry.FileReference + entry.FileName));
			FaxReceiveLogControl receiveLog = _modules.Show(new FaxReceiveLogControl(_printer.Device, _modules.Modules));
			Assert.Equal(2, ((DataView)FaxModules.Find<DataGrid>(receiveLog, "dataFaxReceiveLog").DataSource).Count);
		}
	}

	/// <summary>
	/// The M100 printer stand-in's notifications handler, as its device map makes it.
	/// </summary>
	public class DeviceNotificationsHandlerTests : IClassFixture<M100Printer>
	{
		private M100Printer _printer;

		public DeviceNotificationsHandlerTests(M100Printer printer)
		{
			_printer = printer;
		}

		private class Listener : IDeviceNotificationEventListener
		{
			public readonly List<EventInfo> Heard = new List<EventInfo>();
			public readonly ManualResetEvent Called = new ManualResetEvent(false);

			public void OnDeviceNotificationEvent(EventInfo notificationEvent)
			{
				Heard.Add(notificationEvent);
				Called.Set();
			}
		}

		/// <summary>
		/// A listener hears only the events it registered for: a new master host ID on the printer
		/// reaches the one registered for it, with the new value, and not the fax log's.
		/// </summary>
		[Fact]
		public void ListenerHearsOnlyItsEvents()
		{
			IDeviceNotificationEventHandler handler = (IDeviceNotificationEventHandler)_printer.Device[INotificationsConstants_Fields.DeviceNotificationsHandlerObject];
			Listener hostID = new Listener(), faxLog = new Listener();
			handler.AddDeviceNotificationEventDelegate(hostID, EventName.FaxMasterHostIDChangedNotification);
			handler.AddDeviceNotificationEventDelegate(faxLog, EventName.FaxLogChangedNotification | EventName.FaxUploadStateNeededNotification);
			// the first read keeps the values
			Thread.Sleep(5000);

			new WebClient().UploadString("http://" + _printer.Port + "/ssi/xml_config.html", "FaxMasterHostID=OTHERPC_" + _printer.Port);

			try
			{
				Assert.True(hostID.Called.WaitOne(30000));
				Assert.Equal(EventName.FaxMasterHostIDChangedNotification, hostID.Heard[0].EventName);
				Assert.Equal(_printer.Port, hostID.Heard[0].DeviceAddress);
				Assert.Equal("OTHERPC_" + _printer.Port, hostID.Heard[0].NewValue);
				Assert.Empty(faxLog.Heard);
			}
			finally
			{
				handler.RemoveDeviceNotificationEventDelegate(hostID);
				handler.RemoveDeviceNotificationEventDelegate(faxLog);
			}
		}
	}
}
