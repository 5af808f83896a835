using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkTools;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit.Fax
{
	/// <summary>
	/// The fax log pages and receive to PC, for the M100 printer stand-in: its device map makes the
	/// fax log processor and the fax receiver, the pages get the start-up modules.
	/// </summary>
	public class FaxLogPagesTests : IClassFixture<M100Printer>, IDisposable
	{
		private M100Printer _printer;
		private FaxModules _modules;

		public FaxLogPagesTests(M100Printer printer)
		{
			_printer = printer;
			_modules = new FaxModules(printer);
		}

		public void Dispose()
		{
			_modules.Dispose();
		}

		[Fact]
		public void LogsShowThePrintersSentAndReceivedFaxesInTheOrderKeptForThePort()
		{
			PersistenceManager.SetObject(_printer.Port, "receiveSortOrder", new PersistedString("JobNumber ASC"));
			FaxSendLogControl sendLog = _modules.Show(new FaxSendLogControl(_printer.Device, _modules.Modules));
			DataGrid sent = FaxModules.Find<DataGrid>(sendLog, "dataFaxSendLog");
			FaxReceiveLogControl receiveLog = new FaxReceiveLogControl(_printer.Device, _modules.Modules);
			DataGrid received = FaxModules.Find<DataGrid>(receiveLog, "dataFaxReceiveLog");

			Assert.Null(sendLog.RetrieveError());
			Assert.Equal(1, ((DataView)sent.DataSource).Count);
			Assert.Equal("5550100", sent[0, 2]);
			Assert.Equal(1, ((DataView)received.DataSource).Count);
			Assert.Equal("5550142", received[0, 2]);
			// newest first until an order is kept
			Assert.Equal("DateTime DESC", ((DataView)sent.DataSource).Sort);
			Assert.Equal("DateTime DESC", ((PersistedString)PersistenceManager.GetObject(_printer.Port, "sendSortOrder")).StringValue);
			Assert.Equal("JobNumber ASC", ((DataView)received.DataSource).Sort);
		}

		[Fact]
		public void ReceivedFaxIsUploadedAndOpensFromTheReceiveLog()
		{
			// the converter is found, as the code finds it, by its name in the current folder
			string folder = Environment.CurrentDirectory;
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			Preferences.SetValue("DefaultsDirectory", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "defaults"));
			ManualResetEvent uploaded = new ManualResetEvent(false);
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
				Assert.True(uploaded.WaitOne(30000), "no fax was uploaded");
			}
			finally
			{
				Environment.CurrentDirectory = folder;
			}

			string fax = entry.FileReference + entry.FileName;
			Assert.StartsWith("%PDF", File.ReadAllText(fax));
			Assert.DoesNotContain("<FaxJob>", _printer.Server.GetPage("FaxUpload"));

			FaxReceiveLogControl receiveLog = _modules.Show(new FaxReceiveLogControl(_printer.Device, _modules.Modules));
			DataGrid received = FaxModules.Find<DataGrid>(receiveLog, "dataFaxReceiveLog");
			// the date opens nothing, the link opens the fax
			Assert.Null(Click(received, 0, fax));
			Form viewer = Click(received, 5, fax);
			Assert.NotNull(viewer);
			viewer.Dispose();
		}

		/// <summary>Clicks a cell of the first row; no viewer here: the toolbox shows the fax's address in its browser window.</summary>
		private static Form Click(DataGrid grid, int column, string fax)
		{
			System.Drawing.Rectangle cell = grid.GetCellBounds(0, column);
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid,
				new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });

			foreach (Form form in Application.OpenForms)
			{
				if (form.Text == fax)
					return form;
			}
			return null;
		}
	}
}
