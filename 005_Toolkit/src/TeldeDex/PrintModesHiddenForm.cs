using System;
using System.Windows.Forms;
using Toolkit.DeviceEnumeration;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// The service window with a device's print modes (the media type settings), opened from the
	/// device tree by a key combination.
	/// </summary>
	public class PrintModesHiddenForm : Form
	{
		public PrintModesHiddenForm(ClientDevice device)
		{
			PrintModesControl printModes = new PrintModesControl(device);
			printModes.Dock = DockStyle.Fill;

			this.Controls.Add(printModes);
			this.ClientSize = printModes.Size;
			this.Text = device.FriendlyName;
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
