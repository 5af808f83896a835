/*
 * A Windows Forms control that shows a device's event log in a read-only grid and can print it.
 * The constructor that takes a device gets the string factory from the device's view processor,
 * mirrors the layout for Arabic or Hebrew UI cultures, localizes the texts and then loads the
 * data. InitializeControls fetches the event log page and refills the bound table, and shows an
 * "empty" label instead of the grid when the device reports zero entries in use. A fetch error is
 * kept in _error; RefreshSettings shows it and RetrieveError returns it. Printing builds a
 * DataGridPrinter over the same grid, style and table, and the PrintPage handler draws a header
 * plus rows on each page until the printer reports nothing left.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Drawing.Printing;

using TMGDevelopment.Windows.Forms;

using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.EWS.Xml;
using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;

namespace Toolkit.TeldeDex
{
	/// <summary>
	///	This class is the actual control that is displayed on the form when the
	/// "Event Log" secondary menu item is selected.
	/// </summary>
	public class EventLogControl : UserControl, IRefreshable, IPrintablePage,
		INeedsHelp, IDeviceError
	{
		#region Private Global Variables
		/// <summary>
		/// Holds a reference to the IO Card that the user has selected
		/// </summary>
		private ClientDevice _theDevice;

		/// <summary>
		/// Holds the error that is discovered during data aquisition
		/// </summary>
		private string _error;

		/// <summary>
		/// allows one to access the culture-specific resource strings
		/// </summary>
		private StringFactory _resourceMgr;

		/// <summary>
		/// Holds a reference to the device's Event Log Data
		/// </summary>
		private EventLogPage _eventLog;

		/// <summary>
		/// Holds a reference to the custom DataGridPrinter
		/// </summary>
		private DataGridPrinter _dataGridPrinter;

		// UI 
		private Toolkit.FrameworkTools.FXDataGrid dataGrid_EventLog;
		/// <summary>
		/// Its MappingName matches eventLogTable's TableName; the grid applies this style and its
		/// four column styles only while the two names are equal.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle guidoDataGridTableStyle;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn dataGridTextBoxColumn_Number;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn dataGridTextBoxColumn_Code;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn dataGridTextBoxColumn_PageCount;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn dataGridTextBoxColumn_Description;
		/// <summary>
		/// Bound to the grid through eventLogDataSet with DataMember "eventLogTable".
		/// PopulateDataGrid refills it, and the DataGridPrinter reads the same instance when
		/// printing.
		/// </summary>
		private System.Data.DataTable eventLogTable;
		private System.Data.DataSet eventLogDataSet;
		/// <summary>
		/// Only this column is given a DataType (decimal). The other three keep the default string
		/// type, so the assigned values are stored as strings.
		/// </summary>
		private System.Data.DataColumn PageCount;
		private System.Windows.Forms.PrintDialog printDialog;
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		private Toolkit.FrameworkTools.RTLPanel mainPanel;
		private System.Data.DataColumn Number;
		private System.Data.DataColumn Code;
		private System.Data.DataColumn Description;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private Label lblEventLogDescription;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null; 

		#endregion

		/// <summary>
		/// The constructor used by the Visual Studio.NET Designer
		/// </summary>
		public EventLogControl()
		{
			// The device constructor chains here, so every control exists before it touches
			// mainPanel, the grid or the column headers.
			InitializeComponent();
		}

		/// <summary>
		///	This constructor initializes the control with the event log that
		///	is currently held by the device.
		/// </summary>
		/// <param name="device">
		/// Holds a reference to the IO Card device that the user has selected
		/// </param> 
		public EventLogControl(ClientDevice device) : this()
		{
			_theDevice = device;

			// The view processor is looked up by key on the device. Its string factory must be set
			// before WriteStrings and PrintHeader run, because they read all their text from it.
			ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
			_resourceMgr = vp.StringFactory;

			// RTL-ize if necessary
			CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
			// Only these two-letter codes trigger mirroring. For example, "ar-SA" yields "ar" and
			// mirrors the layout, while "fr-FR" keeps the layout from the resource file.
			if(ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
			{
				mainPanel.Mirrored = true;
				dataGrid_EventLog.RightToLeft = RightToLeft.Yes;
			}

			// Localized strings overwrite the header and label texts loaded from resources in
			// InitializeComponent.
			WriteStrings();
			InitializeControls();
		}

		/// <summary>
		/// Retrieves the device data and sets all of the data to the
		/// appropriate controls.  Any error encountered is stored so that
		/// it can be retrieved later.
		/// </summary>
		private void InitializeControls()
		{
			// Cleared first so that an error from an earlier load is not reported after a later
			// load succeeds.
			_error = null;

			_eventLog = (EventLogPage)AppUtilities.GetDynamicObject(_theDevice, "EventLogPage",
				out _error);

			// On error the table and the grid/label visibility keep whatever the previous
			// successful load left.
			if (_error == null) 
			{
				// Write the list of event log entries to a table
				PopulateDataGrid(_eventLog.EventLog.EventList);
				// Visibility follows the device's NumberEntriesUse count, not the number of rows
				// added to the table.
				if(_eventLog.EventLog.NumberEntriesUse == 0)
				{
					dataGrid_EventLog.Hide();
					lblEventLogDescription.Show();
				}
				else 
				{
					lblEventLogDescription.Hide();
					dataGrid_EventLog.Show();
				}
			}
		}


		/// <summary>
		/// Set all of the text strings to the appropriate resource string.
		/// This allows the UI to be localized.
		/// </summary>
		private void WriteStrings()
		{
			dataGrid_EventLog.AccessibleName	 = _resourceMgr.GetString("res_Event_Log");
			lblEventLogDescription.Text			 = _resourceMgr.GetString("res_Event_Log_Empty");
			dataGridTextBoxColumn_Number.HeaderText	 = _resourceMgr.GetString("res_Event_Number");
			dataGridTextBoxColumn_Code.HeaderText	 = _resourceMgr.GetString("res_Event_Code");
			dataGridTextBoxColumn_PageCount.HeaderText	 = _resourceMgr.GetString("res_Event_Page_Count");
			dataGridTextBoxColumn_Description.HeaderText	 = _resourceMgr.GetString("res_Event_Description");
		}
		/// <summary>
		/// This method is used to insert the event log entries into the 
		/// data grid.
		/// </summary>
		/// <param name="eventLogEntries">
		/// The array that contains the event log entries
		/// </param>
		public void PopulateDataGrid(EventListDefinitionEvent[] eventLogEntries)
		{
			// Clearing first keeps repeated refreshes from piling up duplicate rows. It also means
			// a null list leaves the table empty.
			eventLogTable.Clear();

			// A device with an empty log sends no list at all.
			if (eventLogEntries == null)
				return;

			// Entries whose Code is an empty string are skipped, so the Number values shown can
			// have gaps.
			foreach(EventListDefinitionEvent myEvent in eventLogEntries)
			{
				//don't print empty rows
				if(myEvent.Code.Length > 0)
				{
					DataRow myRow = eventLogTable.NewRow();
					myRow["Number"]			= myEvent.id;
					myRow["Code"]			= myEvent.Code;
					myRow["PageCount"]		= myEvent.PageCount;
					// The description text is looked up by the event code through the device's
					// resource mapper.
					myRow["Description"]	= _theDevice.ResourceMapper.GetString(myEvent.Code);

					eventLogTable.Rows.Add(myRow);
				}
			}
		}

		#region Clean up any resources being used.
		/// <summary>
		/// components owns printForm, which was created with this container, so disposing it
		/// releases that component too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EventLogControl));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.dataGrid_EventLog = new Toolkit.FrameworkTools.FXDataGrid();
			this.eventLogDataSet = new System.Data.DataSet();
			this.eventLogTable = new System.Data.DataTable();
			this.Number = new System.Data.DataColumn();
			this.Code = new System.Data.DataColumn();
			this.PageCount = new System.Data.DataColumn();
			this.Description = new System.Data.DataColumn();
			this.guidoDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn_Number = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.dataGridTextBoxColumn_Code = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.dataGridTextBoxColumn_PageCount = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.dataGridTextBoxColumn_Description = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.lblEventLogDescription = new System.Windows.Forms.Label();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_EventLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eventLogDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eventLogTable)).BeginInit();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.AccessibleDescription = resources.GetString("mainPanel.AccessibleDescription");
			this.mainPanel.AccessibleName = resources.GetString("mainPanel.AccessibleName");
			this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mainPanel.Anchor")));
			this.mainPanel.AutoScroll = ((bool)(resources.GetObject("mainPanel.AutoScroll")));
			this.mainPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mainPanel.AutoScrollMargin")));
			this.mainPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mainPanel.AutoScrollMinSize")));
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainPanel.BackgroundImage")));
			this.mainPanel.Controls.Add(this.dataGrid_EventLog);
			this.mainPanel.Controls.Add(this.lblEventLogDescription);
			this.mainPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mainPanel.Dock")));
			this.mainPanel.Enabled = ((bool)(resources.GetObject("mainPanel.Enabled")));
			this.mainPanel.Font = ((System.Drawing.Font)(resources.GetObject("mainPanel.Font")));
			this.mainPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mainPanel.ImeMode")));
			this.mainPanel.Location = ((System.Drawing.Point)(resources.GetObject("mainPanel.Location")));
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainPanel.RightToLeft")));
			this.mainPanel.Size = ((System.Drawing.Size)(resources.GetObject("mainPanel.Size")));
			this.mainPanel.TabIndex = ((int)(resources.GetObject("mainPanel.TabIndex")));
			this.mainPanel.Text = resources.GetString("mainPanel.Text");
			this.mainPanel.Visible = ((bool)(resources.GetObject("mainPanel.Visible")));
			// 
			// dataGrid_EventLog
			// 
			this.dataGrid_EventLog.AccessibleDescription = resources.GetString("dataGrid_EventLog.AccessibleDescription");
			this.dataGrid_EventLog.AccessibleName = resources.GetString("dataGrid_EventLog.AccessibleName");
			this.dataGrid_EventLog.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
			this.dataGrid_EventLog.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dataGrid_EventLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dataGrid_EventLog.Anchor")));
			this.dataGrid_EventLog.BackColor = System.Drawing.Color.Gainsboro;
			this.dataGrid_EventLog.BackgroundColor = System.Drawing.Color.Silver;
			this.dataGrid_EventLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dataGrid_EventLog.BackgroundImage")));
			this.dataGrid_EventLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGrid_EventLog.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dataGrid_EventLog.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dataGrid_EventLog.CaptionFont")));
			this.dataGrid_EventLog.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.dataGrid_EventLog.CaptionText = resources.GetString("dataGrid_EventLog.CaptionText");
			this.dataGrid_EventLog.CaptionVisible = false;
			this.dataGrid_EventLog.DataMember = "eventLogTable";
			this.dataGrid_EventLog.DataSource = this.eventLogDataSet;
			this.dataGrid_EventLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dataGrid_EventLog.Dock")));
			this.dataGrid_EventLog.Enabled = ((bool)(resources.GetObject("dataGrid_EventLog.Enabled")));
			this.dataGrid_EventLog.FlatMode = true;
			this.dataGrid_EventLog.Font = ((System.Drawing.Font)(resources.GetObject("dataGrid_EventLog.Font")));
			this.dataGrid_EventLog.ForeColor = System.Drawing.Color.Black;
			this.dataGrid_EventLog.GridLineColor = System.Drawing.Color.DimGray;
			this.dataGrid_EventLog.HeaderBackColor = System.Drawing.Color.MidnightBlue;
			this.dataGrid_EventLog.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGrid_EventLog.HeaderForeColor = System.Drawing.Color.White;
			this.dataGrid_EventLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dataGrid_EventLog.ImeMode")));
			this.dataGrid_EventLog.LinkColor = System.Drawing.Color.MidnightBlue;
			this.dataGrid_EventLog.Location = ((System.Drawing.Point)(resources.GetObject("dataGrid_EventLog.Location")));
			this.dataGrid_EventLog.Name = "dataGrid_EventLog";
			this.dataGrid_EventLog.ParentRowsBackColor = System.Drawing.Color.DarkGray;
			this.dataGrid_EventLog.ParentRowsForeColor = System.Drawing.Color.Black;
			this.dataGrid_EventLog.ReadOnly = true;
			this.dataGrid_EventLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dataGrid_EventLog.RightToLeft")));
			this.dataGrid_EventLog.SelectionBackColor = System.Drawing.Color.White;
			this.dataGrid_EventLog.SelectionForeColor = System.Drawing.Color.White;
			this.dataGrid_EventLog.Size = ((System.Drawing.Size)(resources.GetObject("dataGrid_EventLog.Size")));
			this.dataGrid_EventLog.TabIndex = ((int)(resources.GetObject("dataGrid_EventLog.TabIndex")));
			this.dataGrid_EventLog.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
			this.guidoDataGridTableStyle});
			this.dataGrid_EventLog.Visible = ((bool)(resources.GetObject("dataGrid_EventLog.Visible")));
			this.dataGrid_EventLog.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGrid_EventLog_Paint);
			// 
			// eventLogDataSet
			// 
			this.eventLogDataSet.DataSetName = "NewDataSet";
			this.eventLogDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.eventLogDataSet.Tables.AddRange(new System.Data.DataTable[] {
			this.eventLogTable});
			// 
			// eventLogTable
			// 
			this.eventLogTable.Columns.AddRange(new System.Data.DataColumn[] {
			this.Number,
			this.Code,
			this.PageCount,
			this.Description});
			this.eventLogTable.TableName = "eventLogTable";
			// 
			// Number
			// 
			this.Number.Caption = "Number";
			this.Number.ColumnName = "Number";
			// 
			// Code
			// 
			this.Code.Caption = "Code";
			this.Code.ColumnName = "Code";
			// 
			// PageCount
			// 
			this.PageCount.Caption = "Page count";
			this.PageCount.ColumnName = "PageCount";
			this.PageCount.DataType = typeof(decimal);
			// 
			// Description
			// 
			this.Description.Caption = "Description";
			this.Description.ColumnName = "Description";
			// 
			// guidoDataGridTableStyle
			// 
			this.guidoDataGridTableStyle.AllowSorting = false;
			this.guidoDataGridTableStyle.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.guidoDataGridTableStyle.BackColor = System.Drawing.Color.White;
			this.guidoDataGridTableStyle.DataGrid = this.dataGrid_EventLog;
			this.guidoDataGridTableStyle.ForeColor = System.Drawing.Color.Black;
			this.guidoDataGridTableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
			this.dataGridTextBoxColumn_Number,
			this.dataGridTextBoxColumn_Code,
			this.dataGridTextBoxColumn_PageCount,
			this.dataGridTextBoxColumn_Description});
			this.guidoDataGridTableStyle.GridLineColor = System.Drawing.Color.White;
			this.guidoDataGridTableStyle.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			this.guidoDataGridTableStyle.HeaderFont = ((System.Drawing.Font)(resources.GetObject("guidoDataGridTableStyle.HeaderFont")));
			this.guidoDataGridTableStyle.HeaderForeColor = System.Drawing.Color.White;
			this.guidoDataGridTableStyle.LinkColor = System.Drawing.Color.MidnightBlue;
			this.guidoDataGridTableStyle.MappingName = "eventLogTable";
			this.guidoDataGridTableStyle.PreferredColumnWidth = ((int)(resources.GetObject("guidoDataGridTableStyle.PreferredColumnWidth")));
			this.guidoDataGridTableStyle.PreferredRowHeight = ((int)(resources.GetObject("guidoDataGridTableStyle.PreferredRowHeight")));
			this.guidoDataGridTableStyle.RowHeadersVisible = false;
			this.guidoDataGridTableStyle.RowHeaderWidth = ((int)(resources.GetObject("guidoDataGridTableStyle.RowHeaderWidth")));
			this.guidoDataGridTableStyle.SelectionBackColor = System.Drawing.Color.White;
			this.guidoDataGridTableStyle.SelectionForeColor = System.Drawing.Color.White;
			// 
			// dataGridTextBoxColumn_Number
			// 
			this.dataGridTextBoxColumn_Number.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn_Number.Alignment")));
			this.dataGridTextBoxColumn_Number.Format = "";
			this.dataGridTextBoxColumn_Number.FormatInfo = null;
			this.dataGridTextBoxColumn_Number.HeaderText = resources.GetString("dataGridTextBoxColumn_Number.HeaderText");
			this.dataGridTextBoxColumn_Number.MappingName = resources.GetString("dataGridTextBoxColumn_Number.MappingName");
			this.dataGridTextBoxColumn_Number.NullText = resources.GetString("dataGridTextBoxColumn_Number.NullText");
			this.dataGridTextBoxColumn_Number.Width = ((int)(resources.GetObject("dataGridTextBoxColumn_Number.Width")));
			// 
			// dataGridTextBoxColumn_Code
			// 
			this.dataGridTextBoxColumn_Code.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn_Code.Alignment")));
			this.dataGridTextBoxColumn_Code.Format = "";
			this.dataGridTextBoxColumn_Code.FormatInfo = null;
			this.dataGridTextBoxColumn_Code.HeaderText = resources.GetString("dataGridTextBoxColumn_Code.HeaderText");
			this.dataGridTextBoxColumn_Code.MappingName = resources.GetString("dataGridTextBoxColumn_Code.MappingName");
			this.dataGridTextBoxColumn_Code.NullText = resources.GetString("dataGridTextBoxColumn_Code.NullText");
			this.dataGridTextBoxColumn_Code.Width = ((int)(resources.GetObject("dataGridTextBoxColumn_Code.Width")));
			// 
			// dataGridTextBoxColumn_PageCount
			// 
			this.dataGridTextBoxColumn_PageCount.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn_PageCount.Alignment")));
			this.dataGridTextBoxColumn_PageCount.Format = "";
			this.dataGridTextBoxColumn_PageCount.FormatInfo = null;
			this.dataGridTextBoxColumn_PageCount.HeaderText = resources.GetString("dataGridTextBoxColumn_PageCount.HeaderText");
			this.dataGridTextBoxColumn_PageCount.MappingName = resources.GetString("dataGridTextBoxColumn_PageCount.MappingName");
			this.dataGridTextBoxColumn_PageCount.NullText = resources.GetString("dataGridTextBoxColumn_PageCount.NullText");
			this.dataGridTextBoxColumn_PageCount.Width = ((int)(resources.GetObject("dataGridTextBoxColumn_PageCount.Width")));
			// 
			// dataGridTextBoxColumn_Description
			// 
			this.dataGridTextBoxColumn_Description.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBoxColumn_Description.Alignment")));
			this.dataGridTextBoxColumn_Description.Format = "";
			this.dataGridTextBoxColumn_Description.FormatInfo = null;
			this.dataGridTextBoxColumn_Description.HeaderText = resources.GetString("dataGridTextBoxColumn_Description.HeaderText");
			this.dataGridTextBoxColumn_Description.MappingName = resources.GetString("dataGridTextBoxColumn_Description.MappingName");
			this.dataGridTextBoxColumn_Description.NullText = resources.GetString("dataGridTextBoxColumn_Description.NullText");
			this.dataGridTextBoxColumn_Description.Width = ((int)(resources.GetObject("dataGridTextBoxColumn_Description.Width")));
			// 
			// lblEventLogDescription
			// 
			this.lblEventLogDescription.AccessibleDescription = resources.GetString("lblEventLogDescription.AccessibleDescription");
			this.lblEventLogDescription.AccessibleName = resources.GetString("lblEventLogDescription.AccessibleName");
			this.lblEventLogDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblEventLogDescription.Anchor")));
			this.lblEventLogDescription.AutoSize = ((bool)(resources.GetObject("lblEventLogDescription.AutoSize")));
			this.lblEventLogDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblEventLogDescription.Dock")));
			this.lblEventLogDescription.Enabled = ((bool)(resources.GetObject("lblEventLogDescription.Enabled")));
			this.lblEventLogDescription.Font = ((System.Drawing.Font)(resources.GetObject("lblEventLogDescription.Font")));
			this.lblEventLogDescription.Image = ((System.Drawing.Image)(resources.GetObject("lblEventLogDescription.Image")));
			this.lblEventLogDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblEventLogDescription.ImageAlign")));
			this.lblEventLogDescription.ImageIndex = ((int)(resources.GetObject("lblEventLogDescription.ImageIndex")));
			this.lblEventLogDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblEventLogDescription.ImeMode")));
			this.lblEventLogDescription.Location = ((System.Drawing.Point)(resources.GetObject("lblEventLogDescription.Location")));
			this.lblEventLogDescription.Name = "lblEventLogDescription";
			this.lblEventLogDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblEventLogDescription.RightToLeft")));
			this.lblEventLogDescription.Size = ((System.Drawing.Size)(resources.GetObject("lblEventLogDescription.Size")));
			this.lblEventLogDescription.TabIndex = ((int)(resources.GetObject("lblEventLogDescription.TabIndex")));
			this.lblEventLogDescription.Text = resources.GetString("lblEventLogDescription.Text");
			this.lblEventLogDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblEventLogDescription.TextAlign")));
			this.lblEventLogDescription.Visible = ((bool)(resources.GetObject("lblEventLogDescription.Visible")));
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
			// printPreviewDialog
			// 
			this.printPreviewDialog.AccessibleDescription = resources.GetString("printPreviewDialog.AccessibleDescription");
			this.printPreviewDialog.AccessibleName = resources.GetString("printPreviewDialog.AccessibleName");
			this.printPreviewDialog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("printPreviewDialog.Anchor")));
			this.printPreviewDialog.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.AutoScaleBaseSize")));
			this.printPreviewDialog.AutoScroll = ((bool)(resources.GetObject("printPreviewDialog.AutoScroll")));
			this.printPreviewDialog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.AutoScrollMargin")));
			this.printPreviewDialog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.AutoScrollMinSize")));
			this.printPreviewDialog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printPreviewDialog.BackgroundImage")));
			this.printPreviewDialog.ClientSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.ClientSize")));
			this.printPreviewDialog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("printPreviewDialog.Dock")));
			this.printPreviewDialog.Document = this.printForm;
			this.printPreviewDialog.Enabled = ((bool)(resources.GetObject("printPreviewDialog.Enabled")));
			this.printPreviewDialog.Font = ((System.Drawing.Font)(resources.GetObject("printPreviewDialog.Font")));
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("printPreviewDialog.ImeMode")));
			this.printPreviewDialog.Location = ((System.Drawing.Point)(resources.GetObject("printPreviewDialog.Location1")));
			this.printPreviewDialog.MaximumSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.MaximumSize")));
			this.printPreviewDialog.MinimumSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.MinimumSize")));
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("printPreviewDialog.RightToLeft")));
			this.printPreviewDialog.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("printPreviewDialog.StartPosition")));
			this.printPreviewDialog.Text = resources.GetString("printPreviewDialog.Text");
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = ((bool)(resources.GetObject("printPreviewDialog.Visible")));
			// 
			// EventLogControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mainPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "EventLogControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_EventLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eventLogDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eventLogTable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// This method prints the event log to the printer that the user
		/// chooses.
		/// </summary>
		private void PrintEventLogControl()
		{
			printDialog.UseEXDialog = true;
			if(printDialog.ShowDialog()==DialogResult.OK)//ask for printer
			{
				// StandardPrintController prints without the page-progress status dialog that
				// PrintDocument shows by default.
				printDocument.PrintController = new StandardPrintController();
				// create a data grid printer
				_dataGridPrinter = new DataGridPrinter(dataGrid_EventLog, printDocument,
					guidoDataGridTableStyle, eventLogTable, null);
				// Send pageNumber variable a reference value.
				_dataGridPrinter.PageNumber = 1;
				// Send rowCount variable a reference value.
				_dataGridPrinter.RowCount = 0;

				// The printer chosen in the dialog is copied onto the document. PageNumber and
				// RowCount were reset above, so each print job starts again at page 1, row 0.
				printDocument.PrinterSettings = printDialog.PrinterSettings;
				try
				{
					// Print raises printDocument_PrintPage once per page. That handler
					// dereferences _dataGridPrinter, so the printer must be created before this
					// call.
					printDocument.Print();
				}
				catch(Exception ex)
				{
					// A printing failure is only written to debug output; the user sees no
					// message.
					Tools.Utilities.DebugOutput.WriteLine(
						"EventLogControl.PrintEventLogControl(): {0}",
						(byte)3, ex.Message);
				}
			}
		}

		/// <summary>
		/// This method is the PrintablePage alias.
		/// </summary>
		public void PrintPage()
		{
			PrintEventLogControl();	
		}

		/// <summary>
		///	This method is defined by IRefreshable.  It causes all of the data
		///	being displayed to the user to be refreshed from the device.
		/// </summary>
		public void RefreshSettings()
		{
			// InitializeControls resets _error and refills it from the new fetch.
			InitializeControls ();
			// _error holds a numeric code as text. Int32.Parse converts it, and the code is passed
			// with the device model to ShowAndLogError.
			if (_error != null) 
			{
				// Show error
				ErrorManager.ShowAndLogError(Int32.Parse(_error),_theDevice.Model);
			}
		}

		/// <summary>
		/// Sizes the description column so that it fills the width of the
		/// data grid that is left over by the remaining columns.
		/// </summary>
		/// <param name="sender">object that was the sender of the event</param>
		/// <param name="e">the paint event arguments</param>
		private void dataGrid_EventLog_Paint(object sender, PaintEventArgs e)
		{
			// Runs on every paint, so the Description column keeps filling the grid after a
			// resize. For example, widths 60, 80 and 90 in a 500-wide grid give Description 500 −
			// 230 = 270.
			int lastColumnSize = 
				dataGridTextBoxColumn_Number.Width +
				dataGridTextBoxColumn_Code.Width +			
				dataGridTextBoxColumn_PageCount.Width;

			int dataGridSize = dataGrid_EventLog.Width;

			dataGridTextBoxColumn_Description.Width = dataGridSize - lastColumnSize;
		}

		/// <summary>
		/// This event handler is for a print document.  The second argument has 
		/// Graphics property that you can use to draw the page. Please take 
		/// note, the default printing units for this object are 100ths of an 
		/// inch. The origin for drawing purposes is the upper left corner of 
		/// the imageable area.
		/// </summary>
		/// <param name="sender">The object that was the sender of the event</param>
		/// <param name="e">The print page event arguments</param>
		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{ 
			//get graphics object
			Graphics g = e.Graphics;
			// The header is drawn at the top of every page, not only the first.
			PrintHeader(g);

			// ask in the datagrid printer object
			bool needMorePages = _dataGridPrinter.DrawDataGrid(g);

			// Setting HasMorePages makes PrintDocument raise PrintPage again. The page number is
			// bumped so the next call draws the following page.
			if(needMorePages) 
			{
				// if we need more pages, Have the printer increment the page number
				e.HasMorePages = true;
				_dataGridPrinter.PageNumber++;
			} 
		}

		/// <summary>
		/// This method prints the header (page title) onto the page.
		/// </summary>
		/// <param name="g">Graphics object used for printing</param>
		private void PrintHeader(Graphics g)
		{
			// write the header
			PrintHeader header = new
				PrintHeader(_resourceMgr.GetString("res_Event_Log"));
			header.DrawHeader(g);
		}
		/// <summary>
		/// This function opens the help file of the device at the
		/// event log topic.
		/// </summary>
		public void DisplayHelp() 
		{
			// Get the help file name from the device info
			DocumentationList helpList = new DocumentationList(_theDevice);
			

			// Both the help file name and the topic link come from the device's documentation
			// list.
			string fileName		= helpList.GetDocumentFileName();
			string helpSearchStr	= helpList.GetTopicLink("EventLog");
			// Help opens only when both values are found; otherwise the call does nothing and
			// shows no message.
			if(fileName != null && helpSearchStr != null) 
			{
				Help.ShowHelp(this, fileName, 
					HelpNavigator.TopicId, helpSearchStr);
			}
		}

		/// <summary>
		/// This method to be called to retrieve the value of the error message. 
		/// </summary>
		/// <returns>A string containing the error value.</returns>
		public string RetrieveError()
		{
			// Returns null when the last call to InitializeControls loaded the event log without
			// error.
			return _error;
		}
	}
}
