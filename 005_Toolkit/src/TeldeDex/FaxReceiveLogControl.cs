/*
 * A Windows Forms user control that lists the received entries of a device's fax log in a
 * read-only grid, with a link column that opens a stored fax image. The device constructor takes
 * the fax log processor and static tree from the device. If either reports an error, it records
 * the code and stops early; otherwise it fills the data table through PopulateDataGrid and binds a
 * sorted view whose sort order is persisted per port. The link column keeps image links and read
 * flags keyed by the entry's long date plus long time string, the same key under which a "faxRead"
 * marker is persisted per port. RefreshSettings reloads the log into the same table, and printing
 * pages the grid through a DataGridPrinter.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.FaxUtilities;
using Toolkit.ErrorHandling;
using Toolkit.DeviceEnumeration;
using System.Drawing.Printing;
using Toolkit.FrameworkUI;

using ToolKit.HPOOVControls;
using Toolkit.EWS.Xml.Static;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// Summary description for FaxReceiveLogControl.
    /// </summary>
	public class FaxReceiveLogControl : System.Windows.Forms.UserControl, IToolBarItems, IPrintablePage, IRefreshable, INeedsHelp, IDeviceError
	{
        /// <summary>
        /// Created anew for each print job in PrintFaxReceiveLogControl and then advanced page by
        /// page by printDocument_PrintPage.
        /// </summary>
        private Toolkit.FrameworkTools.DataGridPrinter m_dataGridPrinter;
        private Toolkit.FrameworkUI.DeviceStringMap m_dsm = null;
        /// <summary>
        /// Error code returned by RetrieveError; null means the page loaded its data.
        /// </summary>
        private string m_error = null;
        /// <summary>
        /// Needed by PopulateDataGrid to translate result codes of 100 or less; only fetched when
        /// the fax log was read without error.
        /// </summary>
        private StaticTree m_staticTree;
		private System.Windows.Forms.Label lblReceiveDescriptionNote;
		private System.Windows.Forms.Label lblReceiveDescription;
		private FXDataGrid dataFaxReceiveLog;
		private RTLPanel mainPanel;
        private Toolkit.FaxUtilities.FaxLogProcessor m_faxLog = null;
        private Toolkit.FaxUtilities.FaxLogPollingSwitch m_faxLogSwitch = null;
        private Label lblNoFaxLogEntries;
        private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		private Toolkit.AppTools.StringFactory m_resourceMgr;
		/// <summary>
		/// Default view of faxReceiveLogTable, bound to the grid once data is loaded; its Sort
		/// string is what gets persisted per port.
		/// </summary>
		private System.Data.DataView m_faxLogView; 

		private Toolkit.DeviceEnumeration.ClientDevice m_device;

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Data.DataSet FaxReceiveData;
		private System.Data.DataTable faxReceiveLogTable;
		private System.Data.DataColumn JobNumber;
		private System.Data.DataColumn DateTime;
		private System.Data.DataColumn FaxNumber;
		private System.Data.DataColumn Pages;
		private System.Data.DataColumn Result;
		private System.Data.DataColumn FaxImage;
		private System.Data.DataColumn FaxDataPath;
		private System.Data.DataColumn KeyIdentifier;
		private Toolkit.FrameworkTools.RTLPanel FaxReceiveLogButtonPanel;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyleReceiveLog;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn jobNumberStyle;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn dateTimeStyle;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn faxNumberStyle;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn pagesStyle;
		private Toolkit.FrameworkTools.DataGridNoHighlightCellColumn resultStyle;
		private Toolkit.FrameworkTools.DataGridLinkCellColumn FaxImageStyle;
    	#endregion
        
        /// <summary>
        /// Builds the designer layout and mirrors panels and text for an Arabic or Hebrew UI
        /// culture; the device constructor chains to this one.
        /// </summary>
        public FaxReceiveLogControl()
		{
			// This call is required by the Windows.Forms Designer
			InitializeComponent();

			m_error = null;

			CultureInfo ci = Thread.CurrentThread.CurrentUICulture;

			// Uses the UI culture, while GetTimeDate checks the formatting culture.
			if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he")) //ARABIC OR HEBREW
			{
				mainPanel.Mirrored = true;
				FaxReceiveLogButtonPanel.Mirrored = true;

				lblNoFaxLogEntries.RightToLeft = RightToLeft.Yes;
				lblReceiveDescription.RightToLeft = RightToLeft.Yes;
				lblReceiveDescriptionNote.RightToLeft = RightToLeft.Yes;
				dataFaxReceiveLog.RightToLeft = RightToLeft.Yes;
			}
		}

        public FaxReceiveLogControl(ClientDevice device, System.Collections.Hashtable startupModules) : this()
		{
            this.m_device = device;

			ViewProcessor vpr = (ViewProcessor)device["ViewProcessor"];
			m_resourceMgr = vpr.StringFactory;

			this.m_dsm = device.ResourceMapper.GetDeviceStringMap();

			WriteStrings(m_resourceMgr);

            Hashtable faxLogEntries = null;

            // The processor is optional; without it the page reports an error code instead of
            // data.
            this.m_faxLog = device.Contains("FaxLogProcessor") ? (FaxLogProcessor)device["FaxLogProcessor"] : null;
			this.m_faxLogSwitch = (startupModules.Contains("FaxLogPollingSwitch"))?(FaxLogPollingSwitch)startupModules["FaxLogPollingSwitch"]:null;

            if(this.m_faxLog != null)
			{
                bool fpp = this.m_faxLog.IsFaxLogPollingTurnedOn();
                // The argument is the inverse of the polling state, whereas RefreshSettings always
                // passes true.
                faxLogEntries = this.m_faxLog.GetFaxLog(!fpp);

                // A null LastError means the read succeeded.
                this.m_error = this.m_faxLog.LastError;

				if(this.m_error == null)
				{
					// The out argument overwrites m_error, so a static tree failure also stops the
					// load below.
					this.m_staticTree = device.StaticTree(out m_error);
				}
			}
			else
			{
				this.m_error = "903";
			}


            // On error the grid stays empty, m_faxLogView stays null and no ListChanged handler is
            // attached; the host learns of the failure through RetrieveError.
            if (this.m_error != null)
            {
                return;
            }

			PopulateDataGrid(faxLogEntries);

			// Get any saved PersistedString and sort this routine on a per port basis
			IObjectPersistence objP = (IObjectPersistence) PersistenceManager.GetObject(this.m_device.PortName, "receiveSortOrder");

			// No saved order for this port yet: default to newest first and save it at once.
			if (objP == null) 
			{
				m_faxLogView = faxReceiveLogTable.DefaultView;
				m_faxLogView.Sort = "DateTime DESC";
				this.dataFaxReceiveLog.DataSource = m_faxLogView;
				PersistenceManager.SetObject(this.m_device.PortName, "receiveSortOrder", new PersistedString(m_faxLogView.Sort));
			} 
			else 
			{
				PersistedString ps = (PersistedString) objP;
				m_faxLogView = faxReceiveLogTable.DefaultView;
				m_faxLogView.Sort = ps.StringValue;
				this.dataFaxReceiveLog.DataSource = m_faxLogView;
			}
			// Attached only after the initial sort is set, so later changes, including header
			// re-sorts and row loads by PopulateDataGrid, re-save the current Sort.
			m_faxLogView.ListChanged += new ListChangedEventHandler(faxLogView_ListChanged);
		}

		/// <summary>
		/// Opens the fax for a left click on a non-empty image cell, then marks that entry as read
		/// both in the link column and in persistent storage, so PopulateDataGrid restores the read
		/// state next time.
		/// </summary>
		private void dataFaxReceiveLog_MouseDown( object sender, System.Windows.Forms.MouseEventArgs e )
		{
			if( e.Button != MouseButtons.Left )
				return;

			DataGrid.HitTestInfo hit = dataFaxReceiveLog.HitTest( e.X, e.Y );

			// Only a click on the image link opens the fax, as only that column shows the hand.
			if( hit.Type != DataGrid.HitTestType.Cell || hit.Column != 5 )
				return;

			// Grid column 5 maps to FaxImage, which holds either an empty string or the localized
			// "View" text.
			string tiff = (string)dataFaxReceiveLog[hit.Row,5];
			// Column 0 holds a DateTimeEx, and its long date and time string is the key shared
			// with the link column and the persisted read flag.
			DateTime dttm = ((DateTimeEx)dataFaxReceiveLog[hit.Row, 0]).GetDateTime();

			if (tiff != null && tiff != string.Empty) 
			{
				FaxImageStyle_LinkClicked(hit.Row);
				FaxImageStyle.setFaxLinkRead(dttm.ToLongDateString() + " " + dttm.ToLongTimeString());
				PersistenceManager.SetObject(this.m_device.PortName, dttm.ToLongDateString() + " " + dttm.ToLongTimeString(), new PersistedString("faxRead"));
			}
		}

		/// <summary>
		/// Resets the cursor on every move and shows a hand only over a non-empty image cell;
		/// hit.Row is -1 when the pointer is not over a row.
		/// </summary>
		private void dataFaxReceiveLog_MouseMove( object sender, System.Windows.Forms.MouseEventArgs e )
		{
			DataGrid.HitTestInfo hit = dataFaxReceiveLog.HitTest( e.X, e.Y );

			this.Cursor = Cursors.Default;

			if(hit.Column != 5 || hit.Row == -1)
				return;
			
			string tiff = (string)dataFaxReceiveLog[hit.Row,5];

			if (tiff != null && !tiff.Equals(string.Empty)) 
			{
				this.Cursor = Cursors.Hand;
			}



		}
		private void dataFaxReceiveLog_SizeChanged(object sender, EventArgs e)
		{
			SetColumnWidths();
		}

        /// <summary>
        /// Help opens only if both a document file and a topic link are found; otherwise the call
        /// does nothing.
        /// </summary>
        public virtual void DisplayHelp()
        {
            DocumentationList m_docsList = new DocumentationList(m_device);

            string path = m_docsList.GetDocumentFileName();
            string topicLink = m_docsList.GetTopicLink("FaxReceiveLog");

            if (path != null && topicLink != null)
            {
                Help.ShowHelp(this, path, HelpNavigator.TopicId, topicLink);               
            }
        }

        /// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Looks up the link registered for the row's date key and runs it; any exception shows a
		/// localized message that includes the link and is written to the debug log.
		/// </summary>
		private void FaxImageStyle_LinkClicked(int row) 
		{
			DataGridLinkCellColumn faxColumn = this.FaxImageStyle;
			DateTime dttm = ((DateTimeEx)dataFaxReceiveLog[row, 0]).GetDateTime();
			string link = faxColumn.getFaxLink(dttm.ToLongDateString() + " " + dttm.ToLongTimeString());

			try 
			{
				AppUtilities.ExecuteURL(link);
			}
			catch(Exception e) 
			{
				StringBuilder sbuf = new StringBuilder();

				sbuf.Append(m_resourceMgr.GetString("res_no_pdf_reader"));
				sbuf.Append(link).Append("\r\n\r\n").Append(m_resourceMgr.GetString("res_adobe_note2"));
				OOVMessageBox.Show(m_resourceMgr.GetString("res_Error"), sbuf.ToString(), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);

				Tools.Utilities.DebugOutput.WriteLine("Exception {0}", (byte) Tools.Utilities.DebugOutput.ErrorLevel.Low, e.Message);
			}
		}

		private void faxLogView_ListChanged(object sender, ListChangedEventArgs e)
		{
			PersistenceManager.SetObject(this.m_device.PortName, "receiveSortOrder", new PersistedString(m_faxLogView.Sort));
		}

        /// <param name="deviceTimeDate"></param>
        /// <returns></returns>
        private DateTime GetTimeDate(string deviceTimeDate)
		{
			// "yyyyMMddHHmmss"
			DateTime theDateTime;
			CultureInfo ci = Thread.CurrentThread.CurrentCulture;

			try
			{
                // A 17-character value loses its last three characters. A 15- or 16-character
                // value makes Remove throw, and a longer one leaves extra digits that fail
                // parsing; both end in MinValue, as does a null value.
                if (deviceTimeDate.Length != 14)
                {
                    deviceTimeDate = deviceTimeDate.Remove(14, 3);
                }

                // The invariant culture makes the digits read on the Gregorian calendar rather
                // than the current culture's calendar.
                if (ci.TwoLetterISOLanguageName.Equals("ar")) //ARABIC 
				{
                    theDateTime = System.DateTime.ParseExact(deviceTimeDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None);
				}
				else
				{
                    theDateTime = System.DateTime.ParseExact(deviceTimeDate, "yyyyMMddHHmmss", null);
				}
			}
			catch(Exception e) 
			{
				Tools.Utilities.DebugOutput.WriteLine("Exception {0}", (byte) Tools.Utilities.DebugOutput.ErrorLevel.Low, e.Message);
				// Rows whose timestamp fails still load, showing this minimum date.
				theDateTime = System.DateTime.MinValue;
			}
   
			return theDateTime;
		}
		/// <summary>
		/// Table columns run DateTime, JobNumber, FaxNumber, Pages, Result, FaxImage, FaxDataPath,
		/// KeyIdentifier, the order of cellData in PopulateDataGrid. The primary key
		/// (KeyIdentifier, DateTime, JobNumber) lets LoadDataRow update existing rows, and the grid
		/// styles show only the first six columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaxReceiveLogControl));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.dataFaxReceiveLog = new Toolkit.FrameworkTools.FXDataGrid();
			this.FaxReceiveData = new System.Data.DataSet();
			this.faxReceiveLogTable = new System.Data.DataTable();
			this.DateTime = new System.Data.DataColumn();
			this.JobNumber = new System.Data.DataColumn();
			this.FaxNumber = new System.Data.DataColumn();
			this.Pages = new System.Data.DataColumn();
			this.Result = new System.Data.DataColumn();
			this.FaxImage = new System.Data.DataColumn();
			this.FaxDataPath = new System.Data.DataColumn();
			this.KeyIdentifier = new System.Data.DataColumn();
			this.dataGridTableStyleReceiveLog = new System.Windows.Forms.DataGridTableStyle();
			this.dateTimeStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.jobNumberStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.faxNumberStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.pagesStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.resultStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.FaxImageStyle = new Toolkit.FrameworkTools.DataGridLinkCellColumn();
			this.FaxReceiveLogButtonPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.lblReceiveDescriptionNote = new System.Windows.Forms.Label();
			this.lblReceiveDescription = new System.Windows.Forms.Label();
			this.lblNoFaxLogEntries = new System.Windows.Forms.Label();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataFaxReceiveLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FaxReceiveData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faxReceiveLogTable)).BeginInit();
			this.FaxReceiveLogButtonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.dataFaxReceiveLog);
			this.mainPanel.Controls.Add(this.FaxReceiveLogButtonPanel);
			this.mainPanel.Controls.Add(this.lblNoFaxLogEntries);
			this.mainPanel.Name = "mainPanel";
			// 
			// dataFaxReceiveLog
			// 
			this.dataFaxReceiveLog.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
			this.dataFaxReceiveLog.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dataFaxReceiveLog.BackColor = System.Drawing.Color.Gainsboro;
			this.dataFaxReceiveLog.BackgroundColor = System.Drawing.Color.White;
			this.dataFaxReceiveLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataFaxReceiveLog.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dataFaxReceiveLog.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.dataFaxReceiveLog.CaptionVisible = false;
			this.dataFaxReceiveLog.DataMember = "faxReceiveLog";
			this.dataFaxReceiveLog.DataSource = this.FaxReceiveData;
			resources.ApplyResources(this.dataFaxReceiveLog, "dataFaxReceiveLog");
			this.dataFaxReceiveLog.FlatMode = true;
			this.dataFaxReceiveLog.ForeColor = System.Drawing.Color.Black;
			this.dataFaxReceiveLog.GridLineColor = System.Drawing.Color.DimGray;
			this.dataFaxReceiveLog.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataFaxReceiveLog.HeaderBackColor = System.Drawing.Color.MidnightBlue;
			this.dataFaxReceiveLog.HeaderFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.dataFaxReceiveLog.HeaderForeColor = System.Drawing.Color.White;
			this.dataFaxReceiveLog.LinkColor = System.Drawing.Color.MidnightBlue;
			this.dataFaxReceiveLog.Name = "dataFaxReceiveLog";
			this.dataFaxReceiveLog.ParentRowsBackColor = System.Drawing.Color.DarkGray;
			this.dataFaxReceiveLog.ParentRowsForeColor = System.Drawing.Color.Black;
			this.dataFaxReceiveLog.PreferredColumnWidth = 15;
			this.dataFaxReceiveLog.PreferredRowHeight = 25;
			this.dataFaxReceiveLog.ReadOnly = true;
			this.dataFaxReceiveLog.RowHeadersVisible = false;
			this.dataFaxReceiveLog.RowHeaderWidth = 30;
			this.dataFaxReceiveLog.SelectionBackColor = System.Drawing.Color.CadetBlue;
			this.dataFaxReceiveLog.SelectionForeColor = System.Drawing.Color.White;
			this.dataFaxReceiveLog.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyleReceiveLog});
			this.dataFaxReceiveLog.SizeChanged += new System.EventHandler(this.dataFaxReceiveLog_SizeChanged);
			this.dataFaxReceiveLog.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataFaxReceiveLog_MouseMove);
			this.dataFaxReceiveLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataFaxReceiveLog_MouseDown);
			// 
			// FaxReceiveData
			// 
			this.FaxReceiveData.DataSetName = "FaxReceiveDataSet";
			this.FaxReceiveData.Locale = new System.Globalization.CultureInfo("en-US");
			this.FaxReceiveData.Tables.AddRange(new System.Data.DataTable[] {
            this.faxReceiveLogTable});
			// 
			// faxReceiveLogTable
			// 
			this.faxReceiveLogTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.DateTime,
            this.JobNumber,
            this.FaxNumber,
            this.Pages,
            this.Result,
            this.FaxImage,
            this.FaxDataPath,
            this.KeyIdentifier});
			this.faxReceiveLogTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "KeyIdentifier",
                        "DateTime",
                        "JobNumber"}, true)});
			this.faxReceiveLogTable.MinimumCapacity = 25;
			this.faxReceiveLogTable.PrimaryKey = new System.Data.DataColumn[] {
        this.KeyIdentifier,
        this.DateTime,
        this.JobNumber};
			this.faxReceiveLogTable.TableName = "faxReceiveLog";
			// 
			// DateTime
			// 
			this.DateTime.AllowDBNull = false;
			this.DateTime.Caption = "Date / Time";
			this.DateTime.ColumnName = "DateTime";
			this.DateTime.DataType = typeof(ToolKit.HPOOVControls.DateTimeEx);
			// 
			// JobNumber
			// 
			this.JobNumber.AllowDBNull = false;
			this.JobNumber.Caption = "Job Number";
			this.JobNumber.ColumnName = "JobNumber";
			this.JobNumber.DataType = typeof(int);
			// 
			// FaxNumber
			// 
			this.FaxNumber.Caption = "Fax Number";
			this.FaxNumber.ColumnName = "FaxNumber";
			// 
			// Pages
			// 
			this.Pages.ColumnName = "Pages";
			this.Pages.DataType = typeof(int);
			// 
			// Result
			// 
			this.Result.ColumnName = "Result";
			// 
			// FaxImage
			// 
			this.FaxImage.ColumnName = "FaxImage";
			// 
			// FaxDataPath
			// 
			this.FaxDataPath.ColumnMapping = System.Data.MappingType.Hidden;
			this.FaxDataPath.ColumnName = "FaxDataPath";
			// 
			// KeyIdentifier
			// 
			this.KeyIdentifier.AllowDBNull = false;
			this.KeyIdentifier.ColumnMapping = System.Data.MappingType.Hidden;
			this.KeyIdentifier.ColumnName = "KeyIdentifier";
			// 
			// dataGridTableStyleReceiveLog
			// 
			this.dataGridTableStyleReceiveLog.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dataGridTableStyleReceiveLog.BackColor = System.Drawing.Color.White;
			this.dataGridTableStyleReceiveLog.DataGrid = this.dataFaxReceiveLog;
			this.dataGridTableStyleReceiveLog.ForeColor = System.Drawing.Color.Black;
			this.dataGridTableStyleReceiveLog.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dateTimeStyle,
            this.jobNumberStyle,
            this.faxNumberStyle,
            this.pagesStyle,
            this.resultStyle,
            this.FaxImageStyle});
			this.dataGridTableStyleReceiveLog.GridLineColor = System.Drawing.Color.White;
			this.dataGridTableStyleReceiveLog.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(143)), ((System.Byte)(137)));
			resources.ApplyResources(this.dataGridTableStyleReceiveLog, "dataGridTableStyleReceiveLog");
			this.dataGridTableStyleReceiveLog.HeaderForeColor = System.Drawing.Color.White;
			this.dataGridTableStyleReceiveLog.LinkColor = System.Drawing.Color.MidnightBlue;
			this.dataGridTableStyleReceiveLog.MappingName = "faxReceiveLog";
			this.dataGridTableStyleReceiveLog.RowHeadersVisible = false;
			this.dataGridTableStyleReceiveLog.SelectionBackColor = System.Drawing.Color.CadetBlue;
			this.dataGridTableStyleReceiveLog.SelectionForeColor = System.Drawing.Color.SteelBlue;
			// 
			// dateTimeStyle
			// 
			this.dateTimeStyle.Format = "";
			this.dateTimeStyle.FormatInfo = null;
			resources.ApplyResources(this.dateTimeStyle, "dateTimeStyle");
			// 
			// jobNumberStyle
			// 
			this.jobNumberStyle.Format = "";
			this.jobNumberStyle.FormatInfo = null;
			resources.ApplyResources(this.jobNumberStyle, "jobNumberStyle");
			// 
			// faxNumberStyle
			// 
			this.faxNumberStyle.Format = "";
			this.faxNumberStyle.FormatInfo = null;
			resources.ApplyResources(this.faxNumberStyle, "faxNumberStyle");
			// 
			// pagesStyle
			// 
			this.pagesStyle.Format = "";
			this.pagesStyle.FormatInfo = null;
			resources.ApplyResources(this.pagesStyle, "pagesStyle");
			// 
			// resultStyle
			// 
			this.resultStyle.Format = "";
			this.resultStyle.FormatInfo = null;
			resources.ApplyResources(this.resultStyle, "resultStyle");
			// 
			// FaxImageStyle
			// 
			
			resources.ApplyResources(this.FaxImageStyle, "FaxImageStyle");
			this.FaxImageStyle.Format = "";
			this.FaxImageStyle.FormatInfo = null;            
			// 
			// FaxReceiveLogButtonPanel
			// 
			this.FaxReceiveLogButtonPanel.Controls.Add(this.lblReceiveDescriptionNote);
			this.FaxReceiveLogButtonPanel.Controls.Add(this.lblReceiveDescription);
			resources.ApplyResources(this.FaxReceiveLogButtonPanel, "FaxReceiveLogButtonPanel");
			this.FaxReceiveLogButtonPanel.Name = "FaxReceiveLogButtonPanel";
			// 
			// lblReceiveDescriptionNote
			// 
			this.lblReceiveDescriptionNote.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblReceiveDescriptionNote, "lblReceiveDescriptionNote");
			this.lblReceiveDescriptionNote.Name = "lblReceiveDescriptionNote";
			// 
			// lblReceiveDescription
			// 
			this.lblReceiveDescription.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblReceiveDescription, "lblReceiveDescription");
			this.lblReceiveDescription.Name = "lblReceiveDescription";
			// 
			// lblNoFaxLogEntries
			// 
			this.lblNoFaxLogEntries.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.lblNoFaxLogEntries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblNoFaxLogEntries, "lblNoFaxLogEntries");
			this.lblNoFaxLogEntries.Name = "lblNoFaxLogEntries";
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
			// FaxReceiveLogControl
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.Controls.Add(this.mainPanel);
			this.Name = "FaxReceiveLogControl";
			resources.ApplyResources(this, "$this");
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataFaxReceiveLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FaxReceiveData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faxReceiveLogTable)).EndInit();
			this.FaxReceiveLogButtonPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        /// <param name="faxLogEntries"></param>
        public void PopulateDataGrid(Hashtable faxLogEntries)
		{
			this.Cursor=Cursors.WaitCursor;
			// One array is reused for every row; its slots follow the table's column order.
			object[] cellData = new object[8];
			// Suspends notifications and constraint checks until EndLoadData below.
			faxReceiveLogTable.BeginLoadData();

            if (faxLogEntries != null)
            {
                foreach (FaxLogEntry log in faxLogEntries.Values)
                {
                    // Entries flagged as sent are skipped.
                    if (log.SentFaxFlag == false)
                    {
                        cellData[0] = new DateTimeEx(GetTimeDate(log.TimeDate));
                        // DeviceFaxLogID and ResultCode must be numeric; int.Parse and short.Parse
                        // throw otherwise, and this method does not catch that.
                        cellData[1] = int.Parse(log.DeviceFaxLogID);
                        cellData[2] = log.FaxNumber;
                        cellData[3] = log.NumberOfPages;
                        string result = string.Empty;
                        short resultCode = short.Parse(log.ResultCode);
                        
                        // Codes up to 100 are mapped through the static tree's result code
                        // support. Higher codes show the localized communication error text plus
                        // the number, so 250 becomes that text, a space and "250".
                        if (resultCode <= 100)
                        {
                            EnumEntryMapper entryMapper = new EnumEntryMapper(m_device.ResourceMapper);
                            result = entryMapper.GetSupportType(resultCode, m_staticTree.FaxResultCodeSupport, true);
                        }
                        else
                        {
                            result = m_resourceMgr.GetString("res_result_comErr") + " " + resultCode.ToString();
                        }   
                        
                        cellData[4] = result;
                        cellData[5] = "";
                        cellData[6] = "";
                        // The raw device timestamp fills the hidden KeyIdentifier column, part of
                        // the primary key.
                        cellData[7] = log.TimeDate;
                        
                        if (log.FileReference != null && !log.FileReference.Equals(string.Empty))
                        {
                            cellData[5] = m_resourceMgr.GetString("res_View");
                            string fName = log.FileName;
                            // The reference and file name are joined directly, so the reference
                            // must already end with a path separator.
                            string path = log.FileReference + fName;

                            // Both branches register the full path as the link and restore a
                            // persisted read flag; they differ only in whether FaxDataPath stores
                            // the full path or just the reference.
                            if (!File.Exists(path))
                            {
                                cellData[6] = log.FileReference;
                                FaxImageStyle.addFaxLink(GetTimeDate(log.TimeDate).ToLongDateString() + " " + GetTimeDate(log.TimeDate).ToLongTimeString(), path);
                                PersistedString ps = (PersistedString)PersistenceManager.GetObject(this.m_device.PortName, GetTimeDate(log.TimeDate).ToLongDateString() + " " + GetTimeDate(log.TimeDate).ToLongTimeString());
                                if (ps != null && ps.StringValue != string.Empty)
                                {
                                    FaxImageStyle.setFaxLinkRead(GetTimeDate(log.TimeDate).ToLongDateString() + " " + GetTimeDate(log.TimeDate).ToLongTimeString());
                                }
                            }
                            else
                            {
                                cellData[6] = path;
                                FaxImageStyle.addFaxLink(GetTimeDate(log.TimeDate).ToLongDateString() + " " + GetTimeDate(log.TimeDate).ToLongTimeString(), path);
                                PersistedString ps = (PersistedString)PersistenceManager.GetObject(this.m_device.PortName, GetTimeDate(log.TimeDate).ToLongDateString() + " " + GetTimeDate(log.TimeDate).ToLongTimeString());
                                if (ps != null && ps.StringValue != string.Empty)
                                {
                                    FaxImageStyle.setFaxLinkRead(GetTimeDate(log.TimeDate).ToLongDateString() + " " + GetTimeDate(log.TimeDate).ToLongTimeString());
                                }
                            }
                        }

                        // With a matching primary key, the existing row is updated instead of a
                        // new one added. Rows missing from a later log remain, since nothing here
                        // removes rows.
                        faxReceiveLogTable.LoadDataRow(cellData, true);
                    }
                }
            }

			try
			{
				// Constraints are checked again here; a violation is only logged.
				faxReceiveLogTable.EndLoadData();
			}
			catch(Exception e)
			{
				Tools.Utilities.DebugOutput.WriteLine("Exception {0}: FaxReceiveLogControl - PopulateDataGrid", (byte) Tools.Utilities.DebugOutput.ErrorLevel.Low, e.Message);
				Tools.Utilities.DebugOutput.WriteLine("StackTrace: ", (byte) Tools.Utilities.DebugOutput.ErrorLevel.Low, e.StackTrace);

			}
			if (faxReceiveLogTable.Rows.Count == 0) 
			{
				lblNoFaxLogEntries.Show();
			} 
			else 
			{
				lblNoFaxLogEntries.Hide();
			}

			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Draws the header on every page; DrawDataGrid returning true means rows remain, so
		/// another page is requested.
		/// </summary>
		private void printDocument_PrintPage(object sender,
			System.Drawing.Printing.PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			PrintHeader(g);
			if(m_dataGridPrinter.DrawDataGrid(g))
			{
				e.HasMorePages=true;
				m_dataGridPrinter.PageNumber++;
			}
		}

		private void PrintFaxReceiveLogControl()
		{
			printDialog.UseEXDialog = true;

			if (printDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// StandardPrintController prints without the status dialog.
			printDocument.PrintController =	new StandardPrintController();
			printForm.PrinterSettings = printDialog.PrinterSettings;
			ArrayList htmlCols = new ArrayList();
			htmlCols.Add(FaxImageStyle.MappingName);
			m_dataGridPrinter = new Toolkit.FrameworkTools.DataGridPrinter(dataFaxReceiveLog,
				printDocument, dataGridTableStyleReceiveLog, faxReceiveLogTable, htmlCols);
			// Page and row counters start fresh for each job.
			m_dataGridPrinter.PageNumber = 1;
			m_dataGridPrinter.RowCount = 0;
			printDocument.Print();
		
		}

        private void PrintHeader(Graphics g)
		{
			PrintHeader header = new PrintHeader(m_resourceMgr.GetString("res_pos_fax_rcv_log_title"));
			header.DrawHeader(g);
		}

		public virtual void PrintPage()
		{
			PrintFaxReceiveLogControl();
		}

        /// <summary>
        /// Reloads the log into the existing table; an error code from the processor is parsed as
        /// an integer and shown through ErrorManager.
        /// </summary>
        public virtual void RefreshSettings()
        {
            // Without a fax log processor the page keeps its error (903).
            if (m_faxLog == null)
                return;
            Hashtable faxLogEntries = m_faxLog.GetFaxLog(true);
            string s = m_faxLog.LastError;

            if (s == null)
            {
                PopulateDataGrid(faxLogEntries);
            }
            else
            {
                ErrorManager.ShowAndLogError(int.Parse(s), this.m_device.Model);
            }

        }

        /// <returns></returns>
        public virtual string RetrieveError()
        {
            return this.m_error;
        }

        /// <summary>
        /// Splits the grid width into sixths with small margins, so a 600-pixel grid gives 96, 97,
        /// 96, 97, 96 and 100.
        /// </summary>
        private void SetColumnWidths()
		{
			int tw = this.dataFaxReceiveLog.Width;
			int cw = tw/6;
			dateTimeStyle.Width = cw - 4;
			jobNumberStyle.Width = cw - 3;
			faxNumberStyle.Width = cw - 4;
			resultStyle.Width = cw - 3;
			pagesStyle.Width = cw - 4;
			FaxImageStyle.Width = cw;
		}

		
		/// <summary>
		/// Sets localized label text, accessible names and column headers; the device constructor
		/// calls it before any data is loaded.
		/// </summary>
		private void WriteStrings(Toolkit.AppTools.StringFactory resourceMgr)
		{
			lblReceiveDescription.Text = resourceMgr.GetString("res_faxRecLog_v00");
			lblReceiveDescription.AccessibleName = resourceMgr.GetString("res_faxRecLog_v00");
			lblReceiveDescriptionNote.Text = resourceMgr.GetString("res_faxRecLog_v01");
			lblReceiveDescriptionNote.AccessibleName = resourceMgr.GetString("res_faxRecLog_v01");
			dataFaxReceiveLog.AccessibleName = resourceMgr.GetString("res_pos_fax_rcv_log_title");
			dateTimeStyle.HeaderText = resourceMgr.GetString("res_Date_Time_title");
			jobNumberStyle.HeaderText = resourceMgr.GetString("res_Job_num");
			faxNumberStyle.HeaderText = resourceMgr.GetString("res_508_Fax_Number");
			pagesStyle.HeaderText = resourceMgr.GetString("res_Pages");
			resultStyle.HeaderText = resourceMgr.GetString("res_Result");
			FaxImageStyle.HeaderText = resourceMgr.GetString("res_fax_image");
			this.lblNoFaxLogEntries.Text = resourceMgr.GetString("res_fax_log_empty");
			this.lblNoFaxLogEntries.AccessibleName = resourceMgr.GetString("res_fax_log_empty");
		}

	}
}
