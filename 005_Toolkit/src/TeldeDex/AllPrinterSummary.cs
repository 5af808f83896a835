/*
 * A Windows Forms page that shows the devices returned by the device enumeration in two forms: as
 * items in a list view (thumbnail mode) and as rows of a data table bound to a read-only grid
 * (table mode). A combo box switches between the two modes, and the chosen index is persisted. The
 * constructor and RefreshSettings build both collections. Entering table mode queues one
 * thread-pool status lookup per row, and each lookup writes its message and icon index back to
 * that row, by position, through the UI synchronization context. Double-clicking a row or item
 * resolves the device by port name and selects its navigation items in the device list control.
 * Printing draws the grid, without the icon and marker columns, page by page.
 */
namespace Toolkit.TeldeDex
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Threading;

	using Toolkit;
	using Toolkit.AppTools;
	using Toolkit.TCPIP;
	using Toolkit.DeviceEnumeration;
	using Toolkit.FrameworkTools;
	using Tools.Utilities;

	/// <summary>
	/// Summary description for AllPrinterSummary.
	/// </summary>
	public class AllPrinterSummary : System.Windows.Forms.UserControl, Toolkit.AppTools.IToolBarItems, Toolkit.AppTools.IRefreshable, Toolkit.AppTools.IPrintablePage
	{
		private Toolkit.FrameworkTools.RTLPanel mainPanel;
		private Toolkit.FrameworkTools.RTLPanel allPrinterDisplayOptionPanel;
		private System.Windows.Forms.ComboBox comboDeviceView;
		private System.Windows.Forms.ColumnHeader name;
		private System.Windows.Forms.ColumnHeader model;
		private System.Windows.Forms.ColumnHeader status;
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Label topTitleLabel;
		private System.Windows.Forms.ImageList imageList2;
		private System.Data.DataSet deviceListDataSet;
		private Toolkit.FrameworkTools.RTLListView deviceList;
		private Toolkit.FrameworkTools.FXDataGrid deviceListDataGrid;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Panel deviceListPanel;
		private System.Data.DataTable deviceTableList;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn AttentionImage;
		private System.Data.DataColumn PrinterName;
		private System.Data.DataColumn PrinterModel;
		private System.Data.DataColumn PrinterStatus;
		private System.Windows.Forms.DataGridTableStyle deviceListTableStyle;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Receives navigation selection on double-click and is asked to rebuild its tree view in
		/// RefreshSettings.
		/// </summary>
		private DeviceListControl _devControl;
		/// <summary>
		/// Indexed by port name to turn a row's DeviceMarker or an item's Tag back into a device.
		/// </summary>
		private DeviceEnumList _deviceList;
		private StringFactory _resourceMgr;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private Toolkit.FrameworkTools.DataGridImageColumn deviceStatusIconStyle;
		private Toolkit.FrameworkTools.DataGridNoActiveCellColumn devicePrinterNameStyle;
		private Toolkit.FrameworkTools.DataGridNoActiveCellColumn devicePrinterModelStyle;
		private Toolkit.FrameworkTools.DataGridNoActiveCellColumn devicePrinterStatusStyle;
		private System.Windows.Forms.DataGridTextBoxColumn deviceMarkerStyle;
		private System.Windows.Forms.PrintDialog printDialog;
		private DataGridPrinter _dataGridPrinter;
		/// <summary>
		/// Combo positions of the two modes; the persisted selection is the raw SelectedIndex, so
		/// it is compared against these.
		/// </summary>
		private int _thumbnailIndex;
		private int _tableIndex;
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		private DataColumn DeviceMarker;
		private PrintDocument printDocument;
		private Label lblView;
		/// <summary>
		/// The UI thread, to which the status lookups hand their results.
		/// </summary>
		private SynchronizationContext _uiThread;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

	    /// <summary>
		/// Constructor for the All Printer Summary
		/// </summary>
        public AllPrinterSummary()
        {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

        }

		/// <summary>
		/// Constructor for the All Printer Summary
		/// </summary>
		public AllPrinterSummary(DeviceListControl devControl, ImageList imageList, DeviceEnumList devices) : this()
        {
            
			DebugOutput.WriteLine("AllPrinterSummary() Opening the page.: ", 3);
			_devControl = devControl;
			_deviceList = devices;
			// Captured here so pool threads can hand results back; the constructor must therefore
			// run on the UI thread.
			_uiThread = SynchronizationContext.Current;

            _resourceMgr = ( Toolkit.AppTools.StringFactory ) Toolkit.AppTools.Preferences.GetValue("GlobalStrings");

            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            
            // For Arabic or Hebrew UI cultures the panels and list are mirrored and the label,
            // combo and grid switch to right-to-left.
            if (culture.TwoLetterISOLanguageName.Equals("ar") || culture.TwoLetterISOLanguageName.Equals("he"))
            {
                mainPanel.Mirrored = true;
                allPrinterDisplayOptionPanel.Mirrored = true;
				deviceList.Mirrored = true;
                lblView.RightToLeft = RightToLeft.Yes;
                comboDeviceView.RightToLeft = RightToLeft.Yes;
                deviceListDataGrid.RightToLeft = RightToLeft.Yes;
            }
			// The enumeration is refreshed before it is read, so both collections start from
			// current devices.
			devices.RefreshDeviceList();
			Hashtable devicesTable = devices[false];
			
			// Values stored in column 0 are indexes into imageList1, which this column style
			// draws.
			deviceStatusIconStyle.ImageList = imageList1;

			foreach (string devKey in devicesTable.Keys) 
			{
				Toolkit.DeviceEnumeration.ClientDevice dev =
					(Toolkit.DeviceEnumeration.ClientDevice) devicesTable[devKey];

				ListViewItem item = new ListViewItem(
					new string[] 
						{
							dev.FriendlyName,
							dev.Model,
							_resourceMgr.GetString("res_printer_summary_request")
						},0);
				// The port name in Tag is what deviceList_MouseDown passes to HandleDevice.
				item.Tag = dev.PortName;

				deviceList.Items.Add(item);

				DataRow deviceListRow = deviceTableList.NewRow();

				// The connection state picks the starting icon, 8 or 10; these are the same values
				// GetIcon later returns for Normal and Error.
				if (dev.HasDeviceEstablishedConnection)
				{
					deviceListRow[0] = 8; //Image Index
				}
				else
				{
					deviceListRow[0] = 10; //Image Index
				}
				deviceListRow[1] = dev.FriendlyName;
				deviceListRow[2] = dev.Model;
				// The status cell shows the request text until a lookup in table mode replaces it.
				deviceListRow[3] = _resourceMgr.GetString("res_printer_summary_request");

				// The hidden port-name column is how table mode finds each row's device and how a
				// grid double-click finds its device.
				deviceListRow["DeviceMarker"] = dev.PortName;
				deviceTableList.Rows.Add(deviceListRow);
			}

            lblView.Text = _resourceMgr.GetString("res_View");
            deviceStatusIconStyle.HeaderText = _resourceMgr.GetString("res_state");
            devicePrinterNameStyle.HeaderText = _resourceMgr.GetString("res_printer_name");
            devicePrinterModelStyle.HeaderText = _resourceMgr.GetString("res_model_name");
            devicePrinterStatusStyle.HeaderText = _resourceMgr.GetString("res_Status");

			// Add returns the new item's position, so on the empty combo thumbnails is 0 and table
			// is 1.
			_thumbnailIndex = comboDeviceView.Items.Add(_resourceMgr.GetString("res_thumbnails"));
			_tableIndex = comboDeviceView.Items.Add(_resourceMgr.GetString("res_table"));

			{	// Restore the selected list presentation mode
				// Without a saved value thumbnails is used; a saved value must parse as an int.
				// Assigning SelectedIndex also raises SelectedIndexChanged, whose handler persists
				// and fills the view.
				PersistedString ps = (PersistedString) PersistenceManager.GetObject("AllPrinterSummarySelection");

				if (ps == null)
				{
					comboDeviceView.SelectedIndex = _thumbnailIndex;
				}
				else
				{
					comboDeviceView.SelectedIndex = Convert.ToInt32(ps.StringValue);
				}

				if (comboDeviceView.SelectedIndex == _thumbnailIndex)
				{
					FillDevicesInThumbnailListView();
				}
				else
				{
					FillDevicesInTableListView();
				}

				// Zero width keeps the port-name column out of sight in the grid.
				deviceMarkerStyle.Width = 0;

				int width = deviceStatusIconStyle.Width + devicePrinterNameStyle.Width + devicePrinterModelStyle.Width;
				int totalWidth = deviceListDataGrid.Width;

				// The status column takes the leftover width; for example, a 600-pixel grid with
				// 100, 200 and 150 for the other columns gives status 150.
				devicePrinterStatusStyle.Width = totalWidth - width;
			}
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			DebugOutput.WriteLine("AllPrinterSummary() Dispose() method called. ", 3);
			// Only the designer's component container is disposed here, followed by the base
			// control.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllPrinterSummary));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.deviceListPanel = new System.Windows.Forms.Panel();
			this.deviceListDataGrid = new Toolkit.FrameworkTools.FXDataGrid();
			this.deviceListDataSet = new System.Data.DataSet();
			this.deviceTableList = new System.Data.DataTable();
			this.AttentionImage = new System.Data.DataColumn();
			this.PrinterName = new System.Data.DataColumn();
			this.PrinterModel = new System.Data.DataColumn();
			this.PrinterStatus = new System.Data.DataColumn();
			this.DeviceMarker = new System.Data.DataColumn();
			this.deviceListTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.deviceStatusIconStyle = new Toolkit.FrameworkTools.DataGridImageColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.devicePrinterNameStyle = new Toolkit.FrameworkTools.DataGridNoActiveCellColumn();
			this.devicePrinterModelStyle = new Toolkit.FrameworkTools.DataGridNoActiveCellColumn();
			this.devicePrinterStatusStyle = new Toolkit.FrameworkTools.DataGridNoActiveCellColumn();
			this.deviceMarkerStyle = new System.Windows.Forms.DataGridTextBoxColumn();
			this.deviceList = new Toolkit.FrameworkTools.RTLListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.allPrinterDisplayOptionPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.lblView = new System.Windows.Forms.Label();
			this.comboDeviceView = new System.Windows.Forms.ComboBox();
			this.topPanel = new System.Windows.Forms.Panel();
			this.topTitleLabel = new System.Windows.Forms.Label();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.name = new System.Windows.Forms.ColumnHeader();
			this.model = new System.Windows.Forms.ColumnHeader();
			this.status = new System.Windows.Forms.ColumnHeader();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.mainPanel.SuspendLayout();
			this.deviceListPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deviceListDataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceListDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceTableList)).BeginInit();
			this.allPrinterDisplayOptionPanel.SuspendLayout();
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.mainPanel.Controls.Add(this.deviceListPanel);
			this.mainPanel.Controls.Add(this.allPrinterDisplayOptionPanel);
			this.mainPanel.Controls.Add(this.topPanel);
			this.mainPanel.Name = "mainPanel";
			// 
			// deviceListPanel
			// 
			this.deviceListPanel.Controls.Add(this.deviceListDataGrid);
			this.deviceListPanel.Controls.Add(this.deviceList);
			resources.ApplyResources(this.deviceListPanel, "deviceListPanel");
			this.deviceListPanel.Name = "deviceListPanel";
			// 
			// deviceListDataGrid
			// 
			this.deviceListDataGrid.AlternatingBackColor = System.Drawing.Color.Lavender;
			this.deviceListDataGrid.BackColor = System.Drawing.Color.WhiteSmoke;
			this.deviceListDataGrid.BackgroundColor = System.Drawing.Color.White;
			this.deviceListDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.deviceListDataGrid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.deviceListDataGrid.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.deviceListDataGrid.CaptionVisible = false;
			this.deviceListDataGrid.DataMember = "deviceListTable";
			this.deviceListDataGrid.DataSource = this.deviceListDataSet;
			resources.ApplyResources(this.deviceListDataGrid, "deviceListDataGrid");
			this.deviceListDataGrid.FlatMode = true;
			this.deviceListDataGrid.ForeColor = System.Drawing.Color.MidnightBlue;
			this.deviceListDataGrid.GridLineColor = System.Drawing.Color.Gainsboro;
			this.deviceListDataGrid.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.deviceListDataGrid.HeaderBackColor = System.Drawing.Color.MidnightBlue;
			this.deviceListDataGrid.HeaderFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.deviceListDataGrid.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
			this.deviceListDataGrid.LinkColor = System.Drawing.Color.Teal;
			this.deviceListDataGrid.Name = "deviceListDataGrid";
			this.deviceListDataGrid.ParentRowsBackColor = System.Drawing.Color.Gainsboro;
			this.deviceListDataGrid.ParentRowsForeColor = System.Drawing.Color.MidnightBlue;
			this.deviceListDataGrid.PreferredColumnWidth = 15;
			this.deviceListDataGrid.PreferredRowHeight = 25;
			this.deviceListDataGrid.ReadOnly = true;
			this.deviceListDataGrid.RowHeadersVisible = false;
			this.deviceListDataGrid.RowHeaderWidth = 30;
			this.deviceListDataGrid.SelectionBackColor = System.Drawing.Color.CadetBlue;
			this.deviceListDataGrid.SelectionForeColor = System.Drawing.Color.MidnightBlue;
			this.deviceListDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																											this.deviceListTableStyle});
			this.deviceListDataGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.deviceListDataGrid_Paint);
			this.deviceListDataGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deviceListDataGrid_MouseDown);
			// 
			// deviceListDataSet
			// 
			this.deviceListDataSet.DataSetName = "deviceListData";
			this.deviceListDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.deviceListDataSet.Tables.AddRange(new System.Data.DataTable[] {
																				   this.deviceTableList});
			// 
			// deviceTableList
			// 
			this.deviceTableList.Columns.AddRange(new System.Data.DataColumn[] {
																					this.AttentionImage,
																					this.PrinterName,
																					this.PrinterModel,
																					this.PrinterStatus,
																					this.DeviceMarker});
			this.deviceTableList.TableName = "deviceListTable";
			// 
			// AttentionImage
			// 
			this.AttentionImage.Caption = "Status Image";
			this.AttentionImage.ColumnName = "StatusImage";
			this.AttentionImage.DataType = typeof(int);
			// 
			// PrinterName
			// 
			this.PrinterName.Caption = "Printer Name";
			this.PrinterName.ColumnName = "PrinterName";
			// 
			// PrinterModel
			// 
			this.PrinterModel.Caption = "PrinterModel";
			this.PrinterModel.ColumnName = "PrinterModel";
			// 
			// PrinterStatus
			// 
			this.PrinterStatus.Caption = "PrinterStatus";
			this.PrinterStatus.ColumnName = "PrinterStatus";
			// 
			// DeviceMarker
			// 
			this.DeviceMarker.ColumnMapping = System.Data.MappingType.Hidden;
			this.DeviceMarker.ColumnName = "DeviceMarker";
			// 
			// deviceListTableStyle
			// 
			resources.ApplyResources(this.deviceListTableStyle, "deviceListTableStyle");
			this.deviceListTableStyle.DataGrid = this.deviceListDataGrid;
			this.deviceListTableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													this.deviceStatusIconStyle,
																													this.devicePrinterNameStyle,
																													this.devicePrinterModelStyle,
																													this.devicePrinterStatusStyle,
																													this.deviceMarkerStyle});
			// 
			// deviceStatusIconStyle
			// 
			resources.ApplyResources(this.deviceStatusIconStyle, "deviceStatusIconStyle");
			this.deviceStatusIconStyle.ImageList = this.imageList1;
			// 
			// imageList1
			// 
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "");
			this.imageList1.Images.SetKeyName(9, "");
			this.imageList1.Images.SetKeyName(10, "");
			this.imageList1.Images.SetKeyName(11, "");
			this.imageList1.Images.SetKeyName(12, "");
			this.imageList1.Images.SetKeyName(13, "");
			this.imageList1.Images.SetKeyName(14, "");
			this.imageList1.Images.SetKeyName(15, "");
			this.imageList1.Images.SetKeyName(16, "");
			// 
			// devicePrinterNameStyle
			// 
			this.devicePrinterNameStyle.FormatInfo = null;
			resources.ApplyResources(this.devicePrinterNameStyle, "devicePrinterNameStyle");
			// 
			// devicePrinterModelStyle
			// 
			this.devicePrinterModelStyle.FormatInfo = null;
			resources.ApplyResources(this.devicePrinterModelStyle, "devicePrinterModelStyle");
			// 
			// devicePrinterStatusStyle
			// 
			this.devicePrinterStatusStyle.FormatInfo = null;
			resources.ApplyResources(this.devicePrinterStatusStyle, "devicePrinterStatusStyle");
			// 
			// deviceMarkerStyle
			// 
			this.deviceMarkerStyle.FormatInfo = null;
			resources.ApplyResources(this.deviceMarkerStyle, "deviceMarkerStyle");
			// 
			// deviceList
			// 
			this.deviceList.AllowColumnReorder = true;
			this.deviceList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.deviceList, "deviceList");
			this.deviceList.FullRowSelect = true;
			this.deviceList.GridLines = true;
			this.deviceList.LabelEdit = true;
			this.deviceList.LargeImageList = this.imageList2;
			this.deviceList.MultiSelect = false;
			this.deviceList.Name = "deviceList";
			this.deviceList.UseCompatibleStateImageBehavior = false;
			this.deviceList.View = System.Windows.Forms.View.Details;
			this.deviceList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deviceList_MouseDown);
			// 
			// columnHeader4
			// 
			resources.ApplyResources(this.columnHeader4, "columnHeader4");
			// 
			// columnHeader5
			// 
			resources.ApplyResources(this.columnHeader5, "columnHeader5");
			// 
			// columnHeader6
			// 
			resources.ApplyResources(this.columnHeader6, "columnHeader6");
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "");
			// 
			// allPrinterDisplayOptionPanel
			// 
			this.allPrinterDisplayOptionPanel.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			this.allPrinterDisplayOptionPanel.Controls.Add(this.lblView);
			this.allPrinterDisplayOptionPanel.Controls.Add(this.comboDeviceView);
			resources.ApplyResources(this.allPrinterDisplayOptionPanel, "allPrinterDisplayOptionPanel");
			this.allPrinterDisplayOptionPanel.Name = "allPrinterDisplayOptionPanel";
			// 
			// lblView
			// 
			resources.ApplyResources(this.lblView, "lblView");
			this.lblView.Name = "lblView";
			// 
			// comboDeviceView
			// 
			this.comboDeviceView.DropDownStyle = ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboDeviceView, "comboDeviceView");
			this.comboDeviceView.Name = "comboDeviceView";
			this.comboDeviceView.SelectedIndexChanged += new System.EventHandler(this.comboDeviceView_SelectedValueChanged);
			// 
			// topPanel
			// 
			this.topPanel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.topPanel.Controls.Add(this.topTitleLabel);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Name = "topPanel";
			// 
			// topTitleLabel
			// 
			this.topTitleLabel.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			resources.ApplyResources(this.topTitleLabel, "topTitleLabel");
			this.topTitleLabel.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
			this.topTitleLabel.Name = "topTitleLabel";
			this.topTitleLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.topTitleLabel_Paint);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			resources.ApplyResources(this.dataGridTextBoxColumn1, "dataGridTextBoxColumn1");
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			resources.ApplyResources(this.dataGridTextBoxColumn2, "dataGridTextBoxColumn2");
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			resources.ApplyResources(this.dataGridTextBoxColumn3, "dataGridTextBoxColumn3");
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			resources.ApplyResources(this.dataGridTextBoxColumn4, "dataGridTextBoxColumn4");
			// 
			// name
			// 
			resources.ApplyResources(this.name, "name");
			// 
			// model
			// 
			resources.ApplyResources(this.model, "model");
			// 
			// status
			// 
			resources.ApplyResources(this.status, "status");
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// printForm
			// 
			this.printForm.BodyContainer = this.mainPanel;
			// 
			// AllPrinterSummary
			// 
			this.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
			this.Controls.Add(this.mainPanel);
			this.Name = "AllPrinterSummary";
			resources.ApplyResources(this, "$this");
			this.mainPanel.ResumeLayout(false);
			this.deviceListPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deviceListDataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceListDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceTableList)).EndInit();
			this.allPrinterDisplayOptionPanel.ResumeLayout(false);
			this.topPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void topTitleLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void comboDeviceView_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Any exception while switching is shown to the user in a message box instead of
			// propagating.
			try
			{
				if (comboDeviceView.SelectedIndex == _thumbnailIndex)
				{
					// The index is saved as a string before the view is filled, so the constructor
					// restores the same mode next time.
					PersistenceManager.SetObject("AllPrinterSummarySelection", new PersistedString(comboDeviceView.SelectedIndex.ToString()));
					FillDevicesInThumbnailListView();
				}
				else
				{
					PersistenceManager.SetObject("AllPrinterSummarySelection", new PersistedString(comboDeviceView.SelectedIndex.ToString()));
					FillDevicesInTableListView();
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		protected void FillDevicesInThumbnailListView()
		{
			// Large-icon items all use image 0 of imageList2; no status lookups are made in this
			// mode.
			deviceList.View = View.LargeIcon;
			deviceListDataGrid.Hide();
			deviceList.Show();
			this.Refresh();
		}

		protected void FillDevicesInTableListView()
		{			
			deviceList.Hide();
			deviceListDataGrid.Show();
				
			// Rows are visited by position, and that position is the index each lookup later
			// writes back to.
			int deviceCount = deviceTableList.Rows.Count;
				
			for (int i = 0; i < deviceCount; i++)
			{
				DataRow drow = deviceTableList.Rows[i];
				DeviceEnumeration.ClientDevice currentDevice = _deviceList[(string) drow["DeviceMarker"]];

				// Lookups run asynchronously, so the Refresh below still shows the initial text;
				// rows are updated later as each lookup finishes.
				QueryStatus(currentDevice, i);
			}//end for loop
			
			this.Refresh();
			
		}

		/// <summary>
		/// Bundles the device with its row index and queues GetDeviceStatus on the thread pool; a
		/// failure to queue is written to the error log.
		/// </summary>
		protected void QueryStatus(ClientDevice currentDevice, int row)
		{
			try 
			{
				DebugOutput.WriteLine("AllPrinterSummary.QueryStatus() called. device = " + currentDevice.Model, 3);
				DeviceState state = new DeviceState(currentDevice, row);
				
				WaitCallback work = new WaitCallback(GetDeviceStatus);
				ThreadPool.QueueUserWorkItem(work, state);
			} 
			catch (Exception ex) 
			{
				ErrorLog.WriteEvent("FrameworkUI_ErrorVer", "AllPrinterSummary Thread Exception", ex.Message + "\r\n\r\nStack trace:\r\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Runs on a pool thread. Each Send blocks until the UI thread has run the delegate, so
		/// table edits and refreshes happen only there.
		/// </summary>
		private void GetDeviceStatus(Object obj) 
		{
			try 
			{
				DeviceState ds = (DeviceState) obj;
				// The grid's table and the control are changed on the UI thread only.
				_uiThread.Send(delegate
				{
				if (this != null && this.deviceTableList != null)
				{
					DataRow drow = deviceTableList.Rows[ds.GetRow()];
					// Clears the status text first, so the cell stays empty if either tree lookup
					// below fails.
					drow[3] = "";
				}
				}, null);

				string errors = null;
				// Any non-null error text counts as failure; the row is repainted and left blank.
				Toolkit.EWS.Xml.DeviceStatusPage dsp =(Toolkit.EWS.Xml.DeviceStatusPage) AppUtilities.GetDynamicObject(ds.GetDevice(), "DeviceStatusPage", out errors);

				if (errors != null)
				{
					DebugOutput.WriteLine("AllPrinterSummary.GetDeviceStatus Dynamic Tree Error", 3);
					if (this != null)
					{
						_uiThread.Send(delegate { this.Refresh(); }, null);
					}
					return;
				}

				// The same errors variable is reused, but only a null tree is treated as failure
				// here.
				EWS.Xml.Static.StaticTree staticTree = ds.GetDevice().StaticTree(out errors);

				if (staticTree == null) 
				{
					DebugOutput.WriteLine("AllPrinterSummary.GetDeviceStatus Static Tree Error", 3);
					if (this != null)
					{
						_uiThread.Send(delegate { this.Refresh(); }, null);
					}
					return;
				}

				ClientDevice dev = ds.GetDevice();

				// Only the first status entry's code is used; an empty list throws and ends up in
				// the catch below.
				int status = dsp.DeviceStatus.StatusList[0].Code;

				DeviceStatusProcessor dspxml = 
					new DeviceStatusProcessor(dev, status, staticTree);
								
				// The processor derives both the message list and the severity that GetIcon maps
				// to an image.
				string[] statusmsg = dspxml.StatusMessages;

					
				_uiThread.Send(delegate
				{
				if (this != null && this.deviceTableList != null)
				{
					DataRow drow = deviceTableList.Rows[ds.GetRow()];
					// Column 3 gets the first message and column 0 the icon index from the
					// severity.
					drow[3] = statusmsg[0];
					drow[0] = GetIcon(dspxml);					
					this.Refresh();
				}
				}, null);
			}
			catch (Exception e)
			{
				// Failures on this thread are only written to debug output; the row keeps whatever
				// the earlier Send put there.
				DebugOutput.WriteLine("AllPrinterSummary.GetDeviceStatus: {0}", 3, e.Message);
			}
		}

		#region IPrintablePage Members

		public void PrintPage()
		{
			PrintAllPrinterSummaryControl();
		}

		#endregion

		#region IRefreshable Members

		/// <summary>
		/// Clears and rebuilds both collections from a refreshed enumeration and tree view, then
		/// reapplies the current mode, which in table mode queues fresh lookups.
		/// </summary>
		public void RefreshSettings()
		{
			DebugOutput.WriteLine("AllPrinterSummary() Refreshing the page.: ", 3);
			deviceTableList.Rows.Clear();
			deviceList.Clear();

			_deviceList.RefreshDeviceList();
			_devControl.RefreshDeviceListTreeView();

			Hashtable devicesTable = _deviceList[false];
			foreach (string devKey in devicesTable.Keys) 
			{
				DeviceEnumeration.ClientDevice dev =
					(DeviceEnumeration.ClientDevice) devicesTable[devKey];

				ListViewItem item = new ListViewItem(
					new string[] 
						{
							dev.FriendlyName, 
							dev.Model, 
							""
						},0);
				item.Tag = dev.PortName;

				deviceList.Items.Add(item);

				DataRow deviceListRow = deviceTableList.NewRow();

				if (dev.HasDeviceEstablishedConnection)
				{
					deviceListRow[0] = 8; //Image Index
				}
				else
				{
					deviceListRow[0] = 10; //Image Index
				}
				deviceListRow[1] = dev.FriendlyName;
				deviceListRow[2] = dev.Model;
				// Unlike the constructor, rebuilt rows start with an empty status instead of the
				// request text.
				deviceListRow[3] = "";

				deviceListRow["DeviceMarker"] = dev.PortName;
				deviceTableList.Rows.Add(deviceListRow);
			}

			if (comboDeviceView.SelectedIndex == _thumbnailIndex)
			{
				FillDevicesInThumbnailListView();
			}
			else
			{
				FillDevicesInTableListView();
			}
		}

		#endregion

		private int GetIcon(DeviceStatusProcessor dsp)
		{
			// Null processors and severities not matched below keep 10, the same index used for
			// Error.
			int imageLocation = 10;
			
			if (dsp != null)
			{
				DeviceStatusSeverity status =
					dsp.Severity;

				switch (status)
				{
					case DeviceStatusSeverity.Normal:
						imageLocation = 8;
						break;
					case DeviceStatusSeverity.Warning:
						imageLocation = 9;
						break;
					case DeviceStatusSeverity.Error:
						imageLocation = 10;
						break;
				} //end case
			}//end if

			return imageLocation;
		}

		#region Event Handlers
		
		private void deviceListDataGrid_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Recomputed on every paint so the status column keeps filling the grid after a
			// resize.
			int width = deviceStatusIconStyle.Width + devicePrinterNameStyle.Width + devicePrinterModelStyle.Width;
			int totalWidth = deviceListDataGrid.Width;

			devicePrinterStatusStyle.Width = totalWidth - width;
		}

		/// <summary>
		/// Selects the Device in the Device List and Any Applications Running.
		/// </summary>
		/// <param name="devAddress">The device's port name.</param>
		private void HandleDevice(string devAddress)
		{
			// The device's "ViewProcessor" entry supplies the navigation items that the device
			// list control selects.
			ClientDevice dev = _deviceList[devAddress];
			ViewProcessor vp = (ViewProcessor) dev["ViewProcessor"];
			_devControl.SetListTreeItemSelected(vp.NavigationItems);
		}

		private void deviceListDataGrid_MouseDown(object sender, MouseEventArgs e)
		{
			// Only a left double-click on a data cell acts; headers and empty space are ignored by
			// the hit test.
			if (e.Clicks == 2 && e.Button == MouseButtons.Left)
			{
				System.Windows.Forms.DataGrid.HitTestInfo hit = deviceListDataGrid.HitTest(e.X, e.Y);

				if (hit.Type == System.Windows.Forms.DataGrid.HitTestType.Cell)
				{
					// Column 4 is the zero-width DeviceMarker column holding the port name.
					string devAddress = (string) deviceListDataGrid[hit.Row,4];
					HandleDevice(devAddress);
				}
			}//end if
		}

		private void PrintAllPrinterSummaryControl()
		{
			// Nothing is printed unless the dialog returns OK; the chosen printer settings are
			// copied to the document.
			printDialog.UseEXDialog = true;
			if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				printDocument.PrinterSettings = printDialog.PrinterSettings;
				ArrayList hiddenColumns = new ArrayList();
				// Columns are hidden by mapping name, so the icon and port-name columns are left
				// out of the printout.
				hiddenColumns.Add(deviceStatusIconStyle.MappingName);
				hiddenColumns.Add(deviceMarkerStyle.MappingName);
				_dataGridPrinter = new DataGridPrinter(this.deviceListDataGrid, this.printDocument, this.deviceListTableStyle, deviceTableList, hiddenColumns);
				// Resetting the page number and row count makes each job start from the first row.
				this._dataGridPrinter.PageNumber = 1;
				this._dataGridPrinter.RowCount = 0;
				printDocument.Print();
			}
		}

		private void deviceList_MouseDown(object sender, MouseEventArgs e)
		{
			// Acts only when an item is selected; single-select means item 0 is the clicked one.
			if (e.Clicks == 2 && e.Button == MouseButtons.Left && deviceList.SelectedItems.Count > 0)
			{
				ListViewItem selectedItem = deviceList.SelectedItems[0];
				string devAddress = (string) selectedItem.Tag;
				HandleDevice(devAddress);
			}
		}
		#endregion

		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
            Graphics g = e.Graphics;
            // Every page gets the header before the grid rows.
            PrintHeader(g);
            bool morePages = this._dataGridPrinter.DrawDataGrid(g);
            // DrawDataGrid reports whether rows remain; setting HasMorePages makes PrintDocument
            // raise this event again for the next page.
            if (morePages)
            {
                e.HasMorePages = true;
                this._dataGridPrinter.PageNumber++;
            }
		}

		private void PrintHeader(Graphics g)
		{
			// The header is titled with the localized known-devices string.
			PrintHeader pheader = new PrintHeader(this._resourceMgr.GetString("res_known_devs"));
			pheader.DrawHeader(g);
		}
	}
}
