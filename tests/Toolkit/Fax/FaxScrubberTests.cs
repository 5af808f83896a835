using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Toolkit.FaxUtilities;
using Toolkit.TeldeDex;
using Xunit;

namespace Tests.Toolkit.Fax
{
	/// <summary>
	/// The fax data limits page of the M100 printer stand-in: the limits set there start the
	/// scrubber of the device's fax log processor on the fax data of the log.
	/// </summary>
	public class FaxScrubberTests : IClassFixture<M100Printer>
	{
		private M100Printer _printer;

		public FaxScrubberTests(M100Printer printer)
		{
			_printer = printer;
		}

		[Theory]
		// the received fax of the printer's log is dated 2024-03-02; its data is 1 MB
		[InlineData("numDays", "30")]
		[InlineData("numMBytes", "1")]
		public void FaxDataPastTheLimitIsDeleted(string limit, string value)
		{
			FaxLogProcessor faxLog = (FaxLogProcessor)_printer.Device["FaxLogProcessor"];
			faxLog.SetScrubberLimits(0, 0);
			// a received fax filed in the log as the fax receiver files it
			string fax = Path.Combine(Path.Combine(faxLog.FaxLogFolder, "received"), "2") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(fax);
			File.WriteAllBytes(fax + "faxPage1", new byte[1024 * 1024]);
			File.WriteAllText(fax + "faxPage.pdf", "%PDF-1.4");
			faxLog.AddFaxLogEntry(new FaxLogEntry("2", fax, "faxPage.pdf", "Receive", null, 1, null, null, false, null, null, null, null, _printer.Port));

			using (FaxModules window = new FaxModules(_printer))
			{
				FaxScrubberControl page = window.Show(new FaxScrubberControl(_printer.Device));
				FaxModules.Find<CheckBox>(page, limit + "CheckBox").Checked = true;
				FaxModules.Find<TextBox>(page, limit + "TextBox").Text = value;
				FaxModules.Find<Button>(page, "applyButton").PerformClick();
			}

			// the scrubber runs at once, on a thread of its own
			for (int i = 0; i < 300 && (Directory.Exists(fax) || faxLog.GetFaxLogEntry("2").FileReference != null); i++)
				Thread.Sleep(100);
			Assert.False(Directory.Exists(fax));
			Assert.Null(faxLog.GetFaxLogEntry("2").FileReference);
		}
	}
}
