/*
 * Builds a fixed-size about box with a title line giving product name and version, a details list
 * of devices, and an OK button that closes it with DialogResult.OK. The name and version come
 * first from the installation's registry values. If those are missing, the name comes from a
 * localized string and the version from the assembly's product version. The device list stays
 * empty until setDeviceList is called, and each call replaces its rows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Toolkit.AppConstants;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// The program's name and version (from the installation's registry key, else from the
	/// program itself) and the devices it knows.
	/// </summary>
	public class AboutDialog : Form
	{
		private Label _versionLabel;
		private ListView _deviceListView;
		private Button _okButton;

		public AboutDialog()
		{
			StringFactory sf = (StringFactory)Preferences.GetValue("GlobalStrings");

			// Registry.GetValue yields null when the key is missing and, with the null default
			// given here, when the value is missing, so either case takes the fallback below.
			string product = (string)Registry.GetValue(ToolboxMXRegistryConstants.SoftwareKey, ToolboxMXRegistryConstants.ProductName, null);
			string version = (string)Registry.GetValue(ToolboxMXRegistryConstants.SoftwareKey, ToolboxMXRegistryConstants.Version, null);
			if (product == null)
			{
				product = sf.GetString("res_HP_ToolboxMX");
			}
			if (version == null)
			{
				version = Application.ProductVersion;
			}

			_versionLabel = new Label();
			_versionLabel.Text = product + " " + version;
			_versionLabel.Dock = DockStyle.Top;

			_deviceListView = new ListView();
			_deviceListView.View = View.Details;
			_deviceListView.Columns.Add(sf.GetString("res_printer_name"), 200, HorizontalAlignment.Left);
			_deviceListView.Columns.Add(sf.GetString("res_model_name"), 150, HorizontalAlignment.Left);
			_deviceListView.Dock = DockStyle.Fill;

			_okButton = new Button();
			_okButton.Text = sf.GetString("res_OK");
			_okButton.DialogResult = DialogResult.OK;
			_okButton.Dock = DockStyle.Bottom;

			// The fill list is added first because docking lays out the controls added later
			// first, so the label and button claim their edges and the list fills what remains.
			this.Controls.Add(_deviceListView);
			this.Controls.Add(_versionLabel);
			this.Controls.Add(_okButton);
			this.AcceptButton = _okButton;
			this.Text = product;
			this.ClientSize = new Size(380, 240);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		public void setDeviceList(DeviceEnumList devEnumList)
		{
			_deviceListView.Items.Clear();
			foreach (ClientDevice device in devEnumList[false].Values)
			{
				_deviceListView.Items.Add(new ListViewItem(new string[] { device.FriendlyName, device.ModelName }));
			}
		}
	}
}
