/*
 * A Windows Forms control that shows the enumerated devices as a tree under one root node, built
 * from each device's view processor navigation items. The constructor reads strings and poll rates
 * from Preferences, subscribes to enumeration changes and fills the tree. Each enumeration event
 * clears and refills the tree on the control's thread. Selecting a node asks the owning form to
 * draw summary or device content. Devices that have not connected are shown collapsed with image
 * 17 until their DeviceConnected event rebuilds their pages. Dispose unsubscribes and restores the
 * default poll rate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Toolkit;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.XML;
using Tools.Utilities;

namespace Toolkit.TeldeDex
{
	public class DeviceListControl : UserControl
	{
		private Hashtable _startupModules;
		private DeviceEnumList _devList;
		private FrameworkUIForm _fxForm;
		private ImageList _imgList;
		/// <summary>
		/// Set by KeyDown only when Alt, Ctrl and Shift are all held, and consumed by the next
		/// BeforeSelect.
		/// </summary>
		private bool _keyCombinationSet;
		/// <summary>
		/// Built-in poll rates, replaced by InitEnumPollRates when the matching Preferences keys
		/// exist.
		/// </summary>
		private short _enumPollingRateDefault = 120;
		private short _enumPollingRateUIOpen = 10;
		private StringFactory _resourceMgr;
		private System.Windows.Forms.Panel devicesLabelPanel;
		private System.Windows.Forms.Label devicesLabel;
		private Toolkit.FrameworkTools.RTLTreeView deviceListTreeView;
		private System.Windows.Forms.Panel deviceControlPanel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel deviceListPanel;
		private System.ComponentModel.Container components = null;

		public DeviceListControl()
		{
			InitializeComponent();

		} //DeviceListControl constructor


		/// <summary>
		/// The startup module table must hold the DeviceEnumList under "Enumeration", because
		/// RegisterForEnumChanged dereferences it at once. _resourceMgr and the poll rates must be
		/// set before FillDeviceListTreeView, which uses both.
		/// </summary>
		public DeviceListControl(FrameworkUIForm fxForm, ImageList imageList, Hashtable startupModules) : this()
		{
			_resourceMgr = (StringFactory)Preferences.GetValue("GlobalStrings");

		    System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			// For Arabic and Hebrew UI cultures, the label is set right-to-left and the tree is
			// mirrored.
			if ((culture.TwoLetterISOLanguageName.Equals("ar")) || (culture.TwoLetterISOLanguageName.Equals("he")))
			{
				devicesLabel.RightToLeft = RightToLeft.Yes;
				this.deviceListTreeView.Mirrored = true;
			}

			_startupModules = startupModules;
			_fxForm = fxForm;
			this._imgList = imageList;
			_devList = (DeviceEnumList)startupModules["Enumeration"];
			
			RegisterForEnumChanged(_devList);

			// Polling rate is initially set to faster rate on opening enum UI.
			// On closing, rate is back to default.
			InitEnumPollRates();

			InitializeDeviceListTreeView();
			FillDeviceListTreeView();

			WriteStrings(_resourceMgr);

			_keyCombinationSet = false;

		} //DeviceListControl()

		private void WriteStrings(StringFactory resourceMgr)
		{
			devicesLabel.Text = resourceMgr.GetString("res_devices");
			devicesLabel.AccessibleName = resourceMgr.GetString("res_devices");
			this.deviceListTreeView.AccessibleName = resourceMgr.GetString("res_device_list");
		}

		public void RefreshMemory()
		{	
			AppUtilities.RefreshMemory();
		}

		private void RegisterForEnumChanged(DeviceEnumList devEnum)
		{
			devEnum.EnumerationHandler.EnumOccurred += new EnumOccurredHandler(this.EnumerationHandler_EnumOccurred);
		} //RegisterForDeviceChanged()

		private void InitializeDeviceListTreeView()
		{
			deviceListTreeView.ImageList = _imgList;
			// Rows are made 7 pixels taller than the designer value.
			deviceListTreeView.ItemHeight = deviceListTreeView.ItemHeight + 7;
		}

		/// <summary>
		/// Adds a new root node each time it is called, so callers that refill must clear the tree
		/// first. The poll rate stays at the UI-open value until Dispose restores the default.
		/// </summary>
		private void FillDeviceListTreeView()
		{
			// Increase polling rate to make UI load faster.
			_devList.EnumPollingRate = _enumPollingRateUIOpen;

			// get all of the devices that are currently enumerated
			Hashtable enumHashtable = _devList[false];
			TreeNode deviceNodeColl = null;
		
			// create a node for each known device, add it to the overall form, and populate its children.
			TreeNode knownDeviceRootNode = new TreeNode(_resourceMgr.GetString("res_known_devs"));
			// The "allPrinters" tag marks the root; BeforeSelect uses it to tell the summary node
			// and device nodes apart.
			knownDeviceRootNode.Tag = "allPrinters";
			knownDeviceRootNode.ImageIndex = 0;
			knownDeviceRootNode.SelectedImageIndex = 0;

			this.deviceListTreeView.Nodes.Add(knownDeviceRootNode);

			// create a node for every enumerated device
			foreach(string deviceRef in enumHashtable.Keys)
			{		
				ClientDevice curEnumDev = (ClientDevice)enumHashtable[deviceRef];
				DynamicData curDynData = (DynamicData)curEnumDev["DynamicDeviceXML"];
				// Devices that have not yet connected get a DeviceConnected handler, so
				// RefreshDevicePages can rebuild their nodes later.
				if(!curEnumDev.HasDeviceEstablishedConnection)
				{
					curDynData.DeviceConnected +=new InfoRetrieved(DeviceConnected);
				}
				ViewProcessor deviceViewProcessor = (ViewProcessor) curEnumDev["ViewProcessor"];
				deviceViewProcessor.InitializeView(curEnumDev.ModelName);
				//pass the list of startup modules to view processor, now that it has been created
				deviceViewProcessor.StartupModules = _startupModules;

				// create a node for the device tree
				if(deviceViewProcessor.NavigationItems != null)
				{
					// A device that did not connect is shown collapsed with image 17, and it is
					// never chosen as the initial selection.
					if(!curDynData.DidDeviceConnect)
					{
						deviceViewProcessor.NavigationItems.Collapse();
						deviceViewProcessor.NavigationItems.ImageIndex = 17;
						deviceViewProcessor.NavigationItems.SelectedImageIndex = 17;
						
					}
					else
					{
						if(deviceNodeColl == null)
						{
							// Only the first connected device is kept. For example, with three
							// devices where only the second and third connected, the second is
							// selected, and it is not expanded because the count is 3.
							deviceNodeColl = deviceViewProcessor.NavigationItems;
						}
					}
				
					// add device node to the tree
					knownDeviceRootNode.Nodes.Add(deviceViewProcessor.NavigationItems);
				}
				
			}

			knownDeviceRootNode.Expand();
			
			// set initial view in right panel
			if(deviceNodeColl != null)
			{
				deviceListTreeView.SelectedNode = deviceNodeColl;
				// ExpandAll runs only when exactly one device is enumerated.
				if(enumHashtable.Count == 1)
				{
					deviceNodeColl.ExpandAll();
				}
			}

		} //FillDeviceListTreeView()

		private void EnumerationHandler_EnumOccurred(object sender, DevEnumEventArgs e)
		{
			try
			{
				// Raised on the enumeration thread: the tree is cleared and refilled on the
				// control's thread. Invoke blocks until that finishes and rethrows its exception,
				// which is only logged here.
				this.Invoke(new CallFillInDeviceList(this.RefreshDeviceListTreeView));
			}
		    catch(Exception ex)
			{
				DebugOutput.WriteLine("Exception occurred: {0}",(byte)1,ex.Message);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The handler removed here was added in the constructor, so the control stops
			// receiving enumeration events from the shared list.
			if( disposing )
			{
				// deregister for any dev enum changes
				this._devList.EnumerationHandler.EnumOccurred -= new EnumOccurredHandler(this.EnumerationHandler_EnumOccurred);

				if(this.deviceListTreeView != null)
				{
					//reset enum polling rate to the default rate
					_devList.EnumPollingRate = this._enumPollingRateDefault;

					deviceListTreeView.Nodes.Clear();
				}
			}

			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceListControl));
			this.devicesLabelPanel = new System.Windows.Forms.Panel();
			this.devicesLabel = new System.Windows.Forms.Label();
			this.deviceListTreeView = new Toolkit.FrameworkTools.RTLTreeView();
			this.deviceControlPanel = new System.Windows.Forms.Panel();
			this.deviceListPanel = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.devicesLabelPanel.SuspendLayout();
			this.deviceControlPanel.SuspendLayout();
			this.deviceListPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// devicesLabelPanel
			// 
			this.devicesLabelPanel.AccessibleDescription = resources.GetString("devicesLabelPanel.AccessibleDescription");
			this.devicesLabelPanel.AccessibleName = resources.GetString("devicesLabelPanel.AccessibleName");
			this.devicesLabelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("devicesLabelPanel.Anchor")));
			this.devicesLabelPanel.AutoScroll = ((bool)(resources.GetObject("devicesLabelPanel.AutoScroll")));
			this.devicesLabelPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("devicesLabelPanel.AutoScrollMargin")));
			this.devicesLabelPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("devicesLabelPanel.AutoScrollMinSize")));
			this.devicesLabelPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.devicesLabelPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("devicesLabelPanel.BackgroundImage")));
			this.devicesLabelPanel.Controls.Add(this.devicesLabel);
			this.devicesLabelPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("devicesLabelPanel.Dock")));
			this.devicesLabelPanel.Enabled = ((bool)(resources.GetObject("devicesLabelPanel.Enabled")));
			this.devicesLabelPanel.Font = ((System.Drawing.Font)(resources.GetObject("devicesLabelPanel.Font")));
			this.devicesLabelPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("devicesLabelPanel.ImeMode")));
			this.devicesLabelPanel.Location = ((System.Drawing.Point)(resources.GetObject("devicesLabelPanel.Location")));
			this.devicesLabelPanel.Name = "devicesLabelPanel";
			this.devicesLabelPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("devicesLabelPanel.RightToLeft")));
			this.devicesLabelPanel.Size = ((System.Drawing.Size)(resources.GetObject("devicesLabelPanel.Size")));
			this.devicesLabelPanel.TabIndex = ((int)(resources.GetObject("devicesLabelPanel.TabIndex")));
			this.devicesLabelPanel.Text = resources.GetString("devicesLabelPanel.Text");
			this.devicesLabelPanel.Visible = ((bool)(resources.GetObject("devicesLabelPanel.Visible")));
			// 
			// devicesLabel
			// 
			this.devicesLabel.AccessibleDescription = resources.GetString("devicesLabel.AccessibleDescription");
			this.devicesLabel.AccessibleName = resources.GetString("devicesLabel.AccessibleName");
			this.devicesLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.devicesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("devicesLabel.Anchor")));
			this.devicesLabel.AutoSize = ((bool)(resources.GetObject("devicesLabel.AutoSize")));
			this.devicesLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.devicesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("devicesLabel.Dock")));
			this.devicesLabel.Enabled = ((bool)(resources.GetObject("devicesLabel.Enabled")));
			this.devicesLabel.Font = ((System.Drawing.Font)(resources.GetObject("devicesLabel.Font")));
			this.devicesLabel.ForeColor = System.Drawing.Color.White;
			this.devicesLabel.Image = ((System.Drawing.Image)(resources.GetObject("devicesLabel.Image")));
			this.devicesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("devicesLabel.ImageAlign")));
			this.devicesLabel.ImageIndex = ((int)(resources.GetObject("devicesLabel.ImageIndex")));
			this.devicesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("devicesLabel.ImeMode")));
			this.devicesLabel.Location = ((System.Drawing.Point)(resources.GetObject("devicesLabel.Location")));
			this.devicesLabel.Name = "devicesLabel";
			this.devicesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("devicesLabel.RightToLeft")));
			this.devicesLabel.Size = ((System.Drawing.Size)(resources.GetObject("devicesLabel.Size")));
			this.devicesLabel.TabIndex = ((int)(resources.GetObject("devicesLabel.TabIndex")));
			this.devicesLabel.Text = resources.GetString("devicesLabel.Text");
			this.devicesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("devicesLabel.TextAlign")));
			this.devicesLabel.Visible = ((bool)(resources.GetObject("devicesLabel.Visible")));
			// 
			// deviceListTreeView
			// 
			this.deviceListTreeView.AccessibleDescription = resources.GetString("deviceListTreeView.AccessibleDescription");
			this.deviceListTreeView.AccessibleName = resources.GetString("deviceListTreeView.AccessibleName");
			this.deviceListTreeView.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.deviceListTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deviceListTreeView.Anchor")));
			this.deviceListTreeView.BackColor = System.Drawing.Color.White;
			this.deviceListTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deviceListTreeView.BackgroundImage")));
			this.deviceListTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.deviceListTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deviceListTreeView.Dock")));
			this.deviceListTreeView.Enabled = ((bool)(resources.GetObject("deviceListTreeView.Enabled")));
			this.deviceListTreeView.Font = ((System.Drawing.Font)(resources.GetObject("deviceListTreeView.Font")));
			this.deviceListTreeView.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(43)), ((System.Byte)(87)), ((System.Byte)(208)));
			this.deviceListTreeView.HideSelection = false;
			this.deviceListTreeView.ImageIndex = ((int)(resources.GetObject("deviceListTreeView.ImageIndex")));
			this.deviceListTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deviceListTreeView.ImeMode")));
			this.deviceListTreeView.Indent = ((int)(resources.GetObject("deviceListTreeView.Indent")));
			this.deviceListTreeView.ItemHeight = ((int)(resources.GetObject("deviceListTreeView.ItemHeight")));
			this.deviceListTreeView.Location = ((System.Drawing.Point)(resources.GetObject("deviceListTreeView.Location")));
			this.deviceListTreeView.Name = "deviceListTreeView";
			this.deviceListTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deviceListTreeView.RightToLeft")));
			this.deviceListTreeView.SelectedImageIndex = ((int)(resources.GetObject("deviceListTreeView.SelectedImageIndex")));
			this.deviceListTreeView.ShowLines = false;
			this.deviceListTreeView.Size = ((System.Drawing.Size)(resources.GetObject("deviceListTreeView.Size")));
			this.deviceListTreeView.TabIndex = ((int)(resources.GetObject("deviceListTreeView.TabIndex")));
			this.deviceListTreeView.Text = resources.GetString("deviceListTreeView.Text");
			this.deviceListTreeView.Visible = ((bool)(resources.GetObject("deviceListTreeView.Visible")));
			this.deviceListTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deviceListTreeView_KeyDown);
			this.deviceListTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deviceListTreeView_MouseDown);
			this.deviceListTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.deviceListTreeView_AfterSelect);
			this.deviceListTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.deviceListTreeView_BeforeSelect);
			// 
			// deviceControlPanel
			// 
			this.deviceControlPanel.AccessibleDescription = resources.GetString("deviceControlPanel.AccessibleDescription");
			this.deviceControlPanel.AccessibleName = resources.GetString("deviceControlPanel.AccessibleName");
			this.deviceControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deviceControlPanel.Anchor")));
			this.deviceControlPanel.AutoScroll = ((bool)(resources.GetObject("deviceControlPanel.AutoScroll")));
			this.deviceControlPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("deviceControlPanel.AutoScrollMargin")));
			this.deviceControlPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("deviceControlPanel.AutoScrollMinSize")));
			this.deviceControlPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deviceControlPanel.BackgroundImage")));
			this.deviceControlPanel.Controls.Add(this.deviceListPanel);
			this.deviceControlPanel.Controls.Add(this.panel1);
			this.deviceControlPanel.Controls.Add(this.devicesLabelPanel);
			this.deviceControlPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deviceControlPanel.Dock")));
			this.deviceControlPanel.Enabled = ((bool)(resources.GetObject("deviceControlPanel.Enabled")));
			this.deviceControlPanel.Font = ((System.Drawing.Font)(resources.GetObject("deviceControlPanel.Font")));
			this.deviceControlPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deviceControlPanel.ImeMode")));
			this.deviceControlPanel.Location = ((System.Drawing.Point)(resources.GetObject("deviceControlPanel.Location")));
			this.deviceControlPanel.Name = "deviceControlPanel";
			this.deviceControlPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deviceControlPanel.RightToLeft")));
			this.deviceControlPanel.Size = ((System.Drawing.Size)(resources.GetObject("deviceControlPanel.Size")));
			this.deviceControlPanel.TabIndex = ((int)(resources.GetObject("deviceControlPanel.TabIndex")));
			this.deviceControlPanel.Text = resources.GetString("deviceControlPanel.Text");
			this.deviceControlPanel.Visible = ((bool)(resources.GetObject("deviceControlPanel.Visible")));
			// 
			// deviceListPanel
			// 
			this.deviceListPanel.AccessibleDescription = resources.GetString("deviceListPanel.AccessibleDescription");
			this.deviceListPanel.AccessibleName = resources.GetString("deviceListPanel.AccessibleName");
			this.deviceListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deviceListPanel.Anchor")));
			this.deviceListPanel.AutoScroll = ((bool)(resources.GetObject("deviceListPanel.AutoScroll")));
			this.deviceListPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("deviceListPanel.AutoScrollMargin")));
			this.deviceListPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("deviceListPanel.AutoScrollMinSize")));
			this.deviceListPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.deviceListPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deviceListPanel.BackgroundImage")));
			this.deviceListPanel.Controls.Add(this.deviceListTreeView);
			this.deviceListPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deviceListPanel.Dock")));
			this.deviceListPanel.DockPadding.Bottom = 10;
			this.deviceListPanel.DockPadding.Left = 5;
			this.deviceListPanel.DockPadding.Right = 5;
			this.deviceListPanel.DockPadding.Top = 10;
			this.deviceListPanel.Enabled = ((bool)(resources.GetObject("deviceListPanel.Enabled")));
			this.deviceListPanel.Font = ((System.Drawing.Font)(resources.GetObject("deviceListPanel.Font")));
			this.deviceListPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deviceListPanel.ImeMode")));
			this.deviceListPanel.Location = ((System.Drawing.Point)(resources.GetObject("deviceListPanel.Location")));
			this.deviceListPanel.Name = "deviceListPanel";
			this.deviceListPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deviceListPanel.RightToLeft")));
			this.deviceListPanel.Size = ((System.Drawing.Size)(resources.GetObject("deviceListPanel.Size")));
			this.deviceListPanel.TabIndex = ((int)(resources.GetObject("deviceListPanel.TabIndex")));
			this.deviceListPanel.Text = resources.GetString("deviceListPanel.Text");
			this.deviceListPanel.Visible = ((bool)(resources.GetObject("deviceListPanel.Visible")));
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(72)), ((System.Byte)(72)), ((System.Byte)(72)));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// DeviceListControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.deviceControlPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceListControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.devicesLabelPanel.ResumeLayout(false);
			this.deviceControlPanel.ResumeLayout(false);
			this.deviceListPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion


		/// <summary>
		/// Resolves deviceRef to the device's port name, or uses deviceRef itself when the list has
		/// no such device. It then looks under each top-level node for device nodes whose string
		/// tag matches that port, or whose tag is not a string. Pages are searched one and two
		/// levels below each such device. Every match overwrites the selection, so the last match
		/// visited stays selected.
		/// </summary>
		public void SetListTreeItemSelected(string nodeName, string deviceRef)
		{
			ClientDevice device = (ClientDevice)this._devList[deviceRef];
			string portName = deviceRef;
			
			if(device!=null)
			{
				portName = device.PortName;
			}

			foreach(TreeNode tn in this.deviceListTreeView.Nodes)
			{
				TreeNode pn = tn.FirstNode;
				while(pn != null)
				{
					String ref_string = pn.Tag as String;
					if((ref_string == null) || (ref_string.Equals(portName)))
					{

						for(TreeNode p = pn.FirstNode; p != null; p = p.NextNode)
						{
							PageType page = p.Tag as PageType;
							if((page != null) && page.name.Equals(nodeName))
							{
								this.deviceListTreeView.SelectedNode = p;
							}

							for(TreeNode ch = p.FirstNode; ch != null; ch = ch.NextNode)
							{
								PageType childPage = ch.Tag as PageType;
								if((childPage != null) && childPage.name.Equals(nodeName))
								{
									this.deviceListTreeView.SelectedNode = ch;
								}
							}
						}
					}
					pn = pn.NextNode;

				}
			}
		}

		public void SetListTreeItemSelected(TreeNode selectedNode)
		{
			this.deviceListTreeView.SelectedNode = selectedNode;
		}

		/// <summary>
		/// Returns selected node if user selects a device. If user selects a sub page of a device, the device node (parent node)
		/// is returned.
		/// </summary>
		/// <returns>TreeNode object of selected device.</returns>
		public TreeNode GetListTreeParentSelected()
		{
            // Needs a selected node that has a parent. A device node sits directly under the root,
            // whose text is the "res_known_devs" string, so the node itself is returned; otherwise
            // its parent is returned.
            return (this.deviceListTreeView.SelectedNode.Parent.Text.Equals(_resourceMgr.GetString("res_known_devs"))) ? this.deviceListTreeView.SelectedNode : this.deviceListTreeView.SelectedNode.Parent;

		}


		delegate void CallFillInDeviceList();
		public void RefreshDeviceListTreeView()
		{
			try
			{
				// Clearing first is required because FillDeviceListTreeView adds another root node
				// on every call.
				this.deviceListTreeView.Nodes.Clear();
				// Runs at once on the control's thread (the all-printers summary calls it there),
				// and from another thread waits for it.
				this.Invoke(new CallFillInDeviceList(this.FillDeviceListTreeView));
			}
			catch(Exception ex)
			{
				DebugOutput.WriteLine("Exception occurred: {0}",(byte)1,ex.Message);
			}
		}

		private void deviceListTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}

		/// <summary>
		/// Decides whether the selection may proceed. After Alt+Ctrl+Shift, picking a device
		/// directly under the root opens the hidden print-modes dialog and cancels the selection. A
		/// false result from SwitchToNextPage also cancels it. Otherwise the form draws the
		/// summary, the device default page or a page. Any non-null redirect result cancels the
		/// selection.
		/// </summary>
		private void deviceListTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			bool keyComboResults = false;

			if(this._keyCombinationSet)
			{
				this._keyCombinationSet = false;

				if(e.Node != null)
				{
					TreeNode parentNode = e.Node.Parent;
					if(parentNode != null)
					{
						String parent_tag = parentNode.Tag as String;
						if((parent_tag != null) && parent_tag.Equals("allPrinters"))
						{
							String deviceRef = (string)e.Node.Tag;
							ClientDevice device = (ClientDevice)this._devList[deviceRef];
							PrintModesHiddenForm eprintForm = new PrintModesHiddenForm(device);
							eprintForm.ShowDialog();
							keyComboResults = true;
						}
					}
				}

			}

			// SwitchToNextPage is skipped when the key combination already handled the selection,
			// because || stops evaluating at the first true operand.
			if( keyComboResults || !this._fxForm.SwitchToNextPage() )
			{
				e.Cancel = true;
			}
			else
			{
				//there may be a redirect url returned on initialization of a page
				//that we want to transfer to instead of the default page
				string redirectURL = null;
            
				TreeNode node = e.Node;
				
				String deviceRef = node.Tag as String;
				if(deviceRef != null)
				{
					if(deviceRef.Equals("allPrinters"))
					{
						this._fxForm.SetDeviceTitle(node.Text,0,node.Text);
						this._fxForm.DrawAllPrintersContent();
					}
					else
					{
						redirectURL = this._fxForm.DrawDeviceContent(deviceRef,"DefaultPage",node.Text);
					}
				}
				else
				{
					PageType page = node.Tag as PageType;
					if(page != null)
					{
						string pageName = page.name;

						// determine the devices referring port value by locating its parent node
						TreeNode parentNode = node.Parent;
						deviceRef = parentNode.Tag as String;
                        // Climbs ancestors until one has a string tag: the device node, whose tag
                        // is its port name, or the root.
                        while(deviceRef == null)
						{
							parentNode = parentNode.Parent;
							deviceRef = parentNode.Tag as String;
						}

						// check if page has a password
						if(this._fxForm.IsPasswordValid(deviceRef, page))
						{
							//there may be a redirect url returned on initialization of a page
							//that we want to transfer to instead of the default page
							redirectURL = this._fxForm.DrawDeviceContent(deviceRef,pageName,node.Text);
						}
						else
						{
							// A failed password check yields a non-null result, so the selection
							// is cancelled below.
							redirectURL = "STAYPUT";
						}
					}
				}

				if(!deviceRef.Equals("allPrinters"))
				{
					ClientDevice curDev = (ClientDevice) this._devList[deviceRef];
					DynamicData curDynData = (DynamicData)curDev["DynamicDeviceXML"];
					TreeNode devTreeNode = GetDeviceTreeNode(curDev.PortName);

					if(redirectURL != null)
					{
						e.Cancel = true;
						
						// When the result is "904", the device node is collapsed, marked with
						// image 17 and subscribed again, so its pages refresh when it connects.
						if(redirectURL.Equals("904"))
						{
							if(devTreeNode != null)
							{
								devTreeNode.Collapse();
								devTreeNode.ImageIndex = 17;
								devTreeNode.SelectedImageIndex = 17;
							}
							curDynData.DeviceConnected += new InfoRetrieved(this.DeviceConnected);
						}
					}
					else
					{
						// Unlock device node.
						if(devTreeNode != null)
						{
							// A null redirect means the page was drawn. The device gets image 2
							// and no longer waits for DeviceConnected.
							devTreeNode.ImageIndex = 2;
							devTreeNode.SelectedImageIndex = 2;
						}

						curDynData.DeviceConnected -= new InfoRetrieved(this.DeviceConnected);
					}
				}
			}

			this.RefreshMemory();
		}

		/// <summary>
		/// The sender must be a DynamicData. Invoke runs RefreshDevicePages on the control's thread
		/// and waits for it; any exception is only logged.
		/// </summary>
		private void DeviceConnected(object sender, EventArgs e)
		{
			//	Refresh the device pages if we have connected
			DynamicData deviceInfo = (DynamicData) sender;
			
			object[] args = new Object[] { deviceInfo };
			try
			{
				this.Invoke(new DevicePageRefreshDelegate(this.RefreshDevicePages), args);
			}
		    catch(Exception ex)
			{
				DebugOutput.WriteLine("Exception occurred: {0}",(byte)1,ex.Message);
			}
		}

		/// <summary>
		/// Searches only the second level (children of top-level nodes) and returns the first whose
		/// string tag equals the port name, or null.
		/// </summary>
		private TreeNode GetDeviceTreeNode(string deviceRef)
		{
			foreach(TreeNode tn in this.deviceListTreeView.Nodes)
			{
				TreeNode pn = tn.FirstNode;
				while(pn != null)
				{
					String refInfo = pn.Tag as String;
					if(refInfo != null)
					{
						if (refInfo.Equals(deviceRef))
						{
							return pn;
						}
					}
					pn = pn.NextNode;
				}
			}
			
			return null;
		}
		
		delegate void DevicePageRefreshDelegate(DynamicData deviceInfo);
		/// <summary>
		/// The device is looked up by the DynamicData's port name. When InitializeView returns
		/// true, the old node is replaced by the fresh navigation items at the end of the root's
		/// children. The handler is removed at the end, so each subscription leads to one refresh.
		/// </summary>
		private void RefreshDevicePages(DynamicData deviceInfo)
		{
			ClientDevice deviceObj = (ClientDevice)this._devList[deviceInfo.PortName];
			ViewProcessor deviceViewProcessor = (ViewProcessor) deviceObj["ViewProcessor"];
			TreeNode curNode = GetDeviceTreeNode(deviceObj.PortName);
			if(curNode != null)
			{
				if(deviceViewProcessor.InitializeView(deviceObj.ModelName))
				{
					// The device node hangs below the root node, not at the top of the tree.
					curNode.Remove();
					TreeNode root = this.deviceListTreeView.Nodes[0];
					root.Nodes.Add(deviceViewProcessor.NavigationItems);
				}
			
				curNode.ImageIndex = 2;
				curNode.SelectedImageIndex = 2;
			}

			deviceInfo.DeviceConnected -= new InfoRetrieved(this.DeviceConnected);
		}

		private void deviceListTreeView_KeyDown(object sender, KeyEventArgs e)
		{
			// Any key press without all three modifiers clears the flag, so the combination must
			// be the last key event before the selection.
			if(e.Alt && e.Control && e.Shift )
			{
				this._keyCombinationSet = true;
			}
			else
			{
				this._keyCombinationSet = false;
			}
		}

		private void deviceListTreeView_MouseDown(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Values are read as strings and parsed with Int16.Parse. A non-numeric value or one
		/// outside -32768..32767 throws here, which makes the constructor fail.
		/// </summary>
		private void InitEnumPollRates()
		{
			string enumPollRateDefault = (string)Preferences.GetValue("WMIEnumPollRateDefault");
			if(enumPollRateDefault != null)
			{
				this._enumPollingRateDefault = Int16.Parse(enumPollRateDefault);
			}

			string enumPollRateUIOpen = (string)Preferences.GetValue("WMIEnumPollRateUIOpen");
			if(enumPollRateUIOpen != null)
			{
				this._enumPollingRateUIOpen = Int16.Parse(enumPollRateUIOpen);
			}
		}
	}
}
