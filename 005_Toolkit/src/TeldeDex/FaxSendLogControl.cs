/*
 * A WinForms user control that shows the device's sent-fax log in a read-only grid, prints it, and
 * remembers the grid's sort order per device port. The device constructor fetches the log through
 * the device's fax log processor and stores an error code instead of filling the grid when the
 * fetch fails or no processor exists. When the fetch succeeds, it binds the grid to a DataView
 * sorted by the saved order. PopulateDataGrid turns sent entries into rows, and RefreshSettings
 * clears and refills them. Printing goes through a print dialog and a DataGridPrinter that draws
 * one page per PrintPage event.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;

using Toolkit.AppTools;
using Toolkit.ErrorHandling;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;

using ToolKit.HPOOVControls;

using Toolkit.EWS.Xml.Static;

using TMGDevelopment.Windows.Forms;

using Toolkit.DeviceEnumeration;


namespace Toolkit.TeldeDex
{
	public class FaxSendLogControl : UserControl, IToolBarItems, IPrintablePage, IRefreshable, INeedsHelp, IDeviceError
	{
		DataGridPrinter m_dataGridPrinter;
		DeviceStringMap m_dsm;
		/// <summary>
		/// Null means the log loaded; otherwise it holds the error code that RetrieveError hands
		/// back.
		/// </summary>
		String m_error;
		private StaticTree m_staticTree;
		private FaxLogProcessor m_faxLog;
		private FaxLogPollingSwitch m_faxLogSwitch;
		/// <summary>
		/// This is the table's default view and becomes the grid's source; its Sort string is saved
		/// under "sendSortOrder" for the device's port.
		/// </summary>
		DataView m_faxLogView;
		private StringFactory m_resourceMgr;
		private ClientDevice m_device;
		private System.ComponentModel.IContainer components;
		
		#region Private members
		private FXDataGrid dataFaxSendLog;
		private DataGridTableStyle dataGridTableStyleSendLog;
		private DataColumn DateTime;
		private DataGridNoHighlightCellColumn dateTimeStyle;
		private DataColumn FaxNumber;
		private DataGridNoHighlightCellColumn faxNumberStyle;
		private DataSet FaxSendData;
		private RTLPanel FaxSendLogButtonPanel;
		private DataTable faxSendLogTable;
		private DataColumn JobNumber;
		private DataGridNoHighlightCellColumn jobNumberStyle;
		private System.Windows.Forms.Label lblNoFaxLogEntries;
		private System.Windows.Forms.Label lblSendDescription;
		private RTLPanel mainPanel;
		private DataColumn Pages;
		private DataGridNoHighlightCellColumn pagesStyle;
		private PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private PrintForm printForm;
		private DataColumn Result;
		private DataGridNoHighlightCellColumn resultStyle;
		private DataColumn Type;
		#endregion

		#region Constructors (public)
		public FaxSendLogControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			m_error = null;
			CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			// An Arabic or Hebrew UI culture mirrors both panels and switches the labels and grid
			// to right-to-left.
			if (culture.TwoLetterISOLanguageName.Equals("ar") || culture.TwoLetterISOLanguageName.Equals("he"))
			{
				mainPanel.Mirrored = true;
				FaxSendLogButtonPanel.Mirrored = true;
				this.lblNoFaxLogEntries.RightToLeft = RightToLeft.Yes;
				this.lblSendDescription.RightToLeft = RightToLeft.Yes;
				this.dataFaxSendLog.RightToLeft = RightToLeft.Yes;
			}
		}


		/// <summary>
		/// The device must hold a "ViewProcessor" entry because it is cast without a check, and
		/// startupModules must not be null because Contains is called on it.
		/// </summary>
		public FaxSendLogControl(ClientDevice device, Hashtable startupModules) : this()
		{
			m_device = device;
			ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
			m_resourceMgr = vp.StringFactory;
			m_dsm = device.ResourceMapper.GetDeviceStringMap();
			WriteStrings(m_resourceMgr);
					
			Hashtable faxLogEntries = null;
			m_faxLog = device.Contains("FaxLogProcessor") ? (FaxLogProcessor) device["FaxLogProcessor"] : null;
			m_faxLogSwitch = startupModules.Contains("FaxLogPollingSwitch") ? (FaxLogPollingSwitch)startupModules["FaxLogPollingSwitch"] : null;
		
			if (m_faxLog != null)
			{
				bool faxLogPollingEnabled = m_faxLog.IsFaxLogPollingTurnedOn();
				// This passes the inverse of the polling state, whereas RefreshSettings always
				// passes true.
				faxLogEntries = m_faxLog.GetFaxLog(!faxLogPollingEnabled);
				m_error = m_faxLog.LastError;
				if (m_error == null)
				{
					// The static tree is loaded only after a clean log fetch, and PopulateDataGrid
					// needs it to map result codes of 100 or less.
					m_staticTree = device.StaticTree(out m_error);
				}
			}
			else
			{
				// "903" marks a device without a fax log processor.
				m_error = "903";
			}

			if (m_error != null)
			{
				// On error the grid stays empty, m_faxLogView stays null, and no ListChanged
				// handler is attached.
				return;
			}

			PopulateDataGrid(faxLogEntries);
			
			PersistedString sortOrder = (PersistedString)PersistenceManager.GetObject(m_device.PortName, "sendSortOrder");

			// On the first visit for this port the view sorts newest first, and that order is
			// saved.
			if (sortOrder == null)
			{
				m_faxLogView = faxSendLogTable.DefaultView;
				m_faxLogView.Sort = "DateTime DESC";
				dataFaxSendLog.DataSource = m_faxLogView;
				PersistenceManager.SetObject(m_device.PortName, "sendSortOrder", new PersistedString(m_faxLogView.Sort));
			}
			else
			{
				m_faxLogView = faxSendLogTable.DefaultView;
				m_faxLogView.Sort = sortOrder.StringValue;
				dataFaxSendLog.DataSource = m_faxLogView;
			}

			// Any later change to the view's list re-saves its current Sort string.
			m_faxLogView.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.faxLogView_ListChanged);
		}

		#endregion

				#region IToolBarItem members

		public virtual void DisplayHelp()
		{
			DocumentationList docList = new DocumentationList(m_device);
			string helpFileName = docList.GetDocumentFileName();
			string sendLogTopic = docList.GetTopicLink("FaxSendLog");
			if(helpFileName!=null && sendLogTopic!=null)
			Help.ShowHelp(this, helpFileName, HelpNavigator.TopicId, sendLogTopic);
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void faxLogView_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			PersistenceManager.SetObject(m_device.PortName, "sendSortOrder", new PersistedString(m_faxLogView.Sort));
		}


		/// <summary>
		/// The input is expected as 14 digits in yyyyMMddHHmmss form, and a longer string loses the
		/// three characters after position 14. For example, a 17-character value is cut to 14. Any
		/// other length, a null, or unparsable text is caught and yields DateTime.MinValue.
		/// </summary>
		private System.DateTime GetTimeDate(String deviceTimeDate)
		{
			System.DateTime retVal;

			try
			{
				if (deviceTimeDate.Length != 14)
				{
					deviceTimeDate = deviceTimeDate.Remove(14, 3);
				}

				CultureInfo pt = System.Threading.Thread.CurrentThread.CurrentCulture;
				// Arabic cultures parse with the invariant culture, and all others use the current
				// culture.
				if (pt.TwoLetterISOLanguageName.Equals("ar"))
				{
					retVal = System.DateTime.ParseExact(deviceTimeDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
				}
				else
				{
					retVal = System.DateTime.ParseExact(deviceTimeDate, "yyyyMMddHHmmss", null);
				}
			}
			catch (Exception e)
			{
				Tools.Utilities.DebugOutput.WriteLine("Exception {0}", (byte)3, e.Message);
				retVal = System.DateTime.MinValue;
			}

			return retVal;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaxSendLogControl));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.lblNoFaxLogEntries = new System.Windows.Forms.Label();
			this.dataFaxSendLog = new Toolkit.FrameworkTools.FXDataGrid();
			this.FaxSendData = new System.Data.DataSet();
			this.faxSendLogTable = new System.Data.DataTable();
			this.DateTime = new System.Data.DataColumn();
			this.JobNumber = new System.Data.DataColumn();
			this.FaxNumber = new System.Data.DataColumn();
			this.Pages = new System.Data.DataColumn();
			this.Result = new System.Data.DataColumn();
			this.Type = new System.Data.DataColumn();
			this.dataGridTableStyleSendLog = new System.Windows.Forms.DataGridTableStyle();
			this.dateTimeStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.jobNumberStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.faxNumberStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.pagesStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.resultStyle = new Toolkit.FrameworkTools.DataGridNoHighlightCellColumn();
			this.FaxSendLogButtonPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.lblSendDescription = new System.Windows.Forms.Label();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataFaxSendLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FaxSendData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faxSendLogTable)).BeginInit();
			this.FaxSendLogButtonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.lblNoFaxLogEntries);
			this.mainPanel.Controls.Add(this.dataFaxSendLog);
			this.mainPanel.Controls.Add(this.FaxSendLogButtonPanel);
			this.mainPanel.Name = "mainPanel";
			// 
			// lblNoFaxLogEntries
			// 
			this.lblNoFaxLogEntries.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.lblNoFaxLogEntries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblNoFaxLogEntries, "lblNoFaxLogEntries");
			this.lblNoFaxLogEntries.Name = "lblNoFaxLogEntries";
			// 
			// dataFaxSendLog
			// 
			this.dataFaxSendLog.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
			this.dataFaxSendLog.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dataFaxSendLog.BackColor = System.Drawing.Color.Gainsboro;
			this.dataFaxSendLog.BackgroundColor = System.Drawing.Color.White;
			this.dataFaxSendLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataFaxSendLog.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dataFaxSendLog.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.dataFaxSendLog.CaptionVisible = false;
			this.dataFaxSendLog.DataMember = "faxSendLog";
			this.dataFaxSendLog.DataSource = this.FaxSendData;
			resources.ApplyResources(this.dataFaxSendLog, "dataFaxSendLog");
			this.dataFaxSendLog.FlatMode = true;
			this.dataFaxSendLog.ForeColor = System.Drawing.Color.Black;
			this.dataFaxSendLog.GridLineColor = System.Drawing.Color.DimGray;
			this.dataFaxSendLog.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataFaxSendLog.HeaderBackColor = System.Drawing.Color.MidnightBlue;
			this.dataFaxSendLog.HeaderFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.dataFaxSendLog.HeaderForeColor = System.Drawing.Color.White;
			this.dataFaxSendLog.LinkColor = System.Drawing.Color.MidnightBlue;
			this.dataFaxSendLog.Name = "dataFaxSendLog";
			this.dataFaxSendLog.ParentRowsBackColor = System.Drawing.Color.DarkGray;
			this.dataFaxSendLog.ParentRowsForeColor = System.Drawing.Color.Black;
			this.dataFaxSendLog.PreferredColumnWidth = 15;
			this.dataFaxSendLog.PreferredRowHeight = 25;
			this.dataFaxSendLog.ReadOnly = true;
			this.dataFaxSendLog.RowHeadersVisible = false;
			this.dataFaxSendLog.RowHeaderWidth = 30;
			this.dataFaxSendLog.SelectionBackColor = System.Drawing.Color.CadetBlue;
			this.dataFaxSendLog.SelectionForeColor = System.Drawing.Color.White;
			this.dataFaxSendLog.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {this.dataGridTableStyleSendLog});
			this.dataFaxSendLog.SizeChanged += new System.EventHandler(this.dataFaxSendLog_SizeChanged);
			this.dataFaxSendLog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataFaxSendLog_MouseUp);
			// 
			// FaxSendData
			// 
			this.FaxSendData.DataSetName = "FaxSendDataSet";
			this.FaxSendData.Locale = new System.Globalization.CultureInfo("en-US");
			this.FaxSendData.Tables.AddRange(new System.Data.DataTable[] {this.faxSendLogTable});
			// 
			// faxSendLogTable
			// 
			this.faxSendLogTable.Columns.AddRange(new System.Data.DataColumn[] {
																			   this.DateTime,
																			   this.JobNumber,
																			   this.FaxNumber,
																			   this.Pages,
																			   this.Result,
																			   this.Type});
			this.faxSendLogTable.MinimumCapacity = 25;
			this.faxSendLogTable.TableName = "faxSendLog";
			// 
			// DateTime
			// 
			this.DateTime.Caption = "Date / Time";
			this.DateTime.ColumnName = "DateTime";
			this.DateTime.DataType = typeof(ToolKit.HPOOVControls.DateTimeEx);
			// 
			// JobNumber
			// 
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
			// Type
			// 
			this.Type.ColumnName = "Type";

			// 
			// dataGridTableStyleSendLog
			// 
			resources.ApplyResources(this.dataGridTableStyleSendLog, "dataGridTableStyleSendLog");
			this.dataGridTableStyleSendLog.DataGrid = this.dataFaxSendLog;
			this.dataGridTableStyleSendLog.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dateTimeStyle,
				this.jobNumberStyle,
				this.faxNumberStyle,
				this.pagesStyle,
				this.resultStyle});
			// 
			// dateTimeStyle
			// 
			resources.ApplyResources(this.dateTimeStyle, "dateTimeStyle");
			this.dateTimeStyle.FormatInfo = null;
			// 
			// jobNumberStyle
			// 
			resources.ApplyResources(this.jobNumberStyle, "jobNumberStyle");
			this.jobNumberStyle.FormatInfo = null;
			// 
			// faxNumberStyle
			// 
			resources.ApplyResources(this.faxNumberStyle, "faxNumberStyle");
			this.faxNumberStyle.FormatInfo = null;
			// 
			// pagesStyle
			// 
			resources.ApplyResources(this.pagesStyle, "pagesStyle");
			this.pagesStyle.FormatInfo = null;
			// 
			// resultStyle
			// 
			resources.ApplyResources(this.resultStyle, "resultStyle");
			this.resultStyle.FormatInfo = null;
			

			// 
			// FaxSendLogButtonPanel
			// 
			this.FaxSendLogButtonPanel.Controls.Add(this.lblSendDescription);
			resources.ApplyResources(this.FaxSendLogButtonPanel, "FaxSendLogButtonPanel");
			this.FaxSendLogButtonPanel.Name = "FaxSendLogButtonPanel";
			// 
			// lblSendDescription
			// 
			this.lblSendDescription.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblSendDescription, "lblSendDescription");
			this.lblSendDescription.Name = "lblSendDescription";
			// 
			// printForm
			// 
			this.printForm.BodyContainer = this.mainPanel;
			this.printForm.PrintBorders = TMGDevelopment.Windows.Forms.PageElement.Footer;
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// FaxSendLogControl
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.Controls.Add(this.mainPanel);
			this.Name = "FaxSendLogControl";
			resources.ApplyResources(this, "$this");
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataFaxSendLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FaxSendData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faxSendLogTable)).EndInit();
			this.FaxSendLogButtonPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only entries with SentFaxFlag set become rows, and new rows are appended to any rows
		/// already present, so RefreshSettings clears the table first. The Type column is never
		/// set. A result code of 100 or less is mapped to text through the static tree. A larger
		/// code becomes the comm-error string plus the number, so 150 gives "&lt;text&gt; 150". A
		/// non-numeric code or log ID throws here without being caught.
		/// </summary>
		public void PopulateDataGrid(Hashtable faxLogEntries)
		{		
			if (faxLogEntries != null)
			{
				foreach (FaxLogEntry entry in faxLogEntries.Values)
				{
					DataRow faxLogRow = faxSendLogTable.NewRow();
					if (entry.SentFaxFlag)
					{
						string result = string.Empty; 
						short resultVal = short.Parse(entry.ResultCode);

						if ( resultVal <= 100)
						{
							EnumEntryMapper mapper = new EnumEntryMapper(m_device.ResourceMapper);						
							result = mapper.GetSupportType(resultVal, m_staticTree.FaxResultCodeSupport, true);
						}
						else
						{
							result = m_resourceMgr.GetString("res_result_comErr") + " " + resultVal.ToString();
						}

						faxLogRow["DateTime"] = new DateTimeEx(GetTimeDate(entry.TimeDate));
						faxLogRow["JobNumber"] = int.Parse(entry.DeviceFaxLogID);
						faxLogRow["FaxNumber"] = entry.FaxNumber;
						faxLogRow["Pages"] = entry.NumberOfPages;
						faxLogRow["Result"] = result;
						faxSendLogTable.Rows.Add(faxLogRow);
					}
				}
			}		

			// The "no entries" label appears only when the table ends up empty.
			if (faxSendLogTable.Rows.Count == 0)
			{
				lblNoFaxLogEntries.Show();
			}
			else
			{
				lblNoFaxLogEntries.Hide();
			}
		}

		private void printDocument_PrintPage(object sender,
			System.Drawing.Printing.PrintPageEventArgs e)
		{
			Graphics graphics = e.Graphics;

			PrintHeader(graphics);

			// DrawDataGrid returning true means rows remain, so another PrintPage call is
			// requested and the page number advances.
			if (m_dataGridPrinter.DrawDataGrid(graphics))
			{
				e.HasMorePages = true;
				m_dataGridPrinter.PageNumber ++;
			}
		}

		/// <summary>
		/// A new printer starting at page 1 and row 0 is built for each confirmed dialog, so every
		/// print job starts from the first row.
		/// </summary>
		private void PrintFaxSendLogControl()
		{
			printDialog.UseEXDialog = true;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument.PrintController = new StandardPrintController();
				printDocument.PrinterSettings=printDialog.PrinterSettings;
				m_dataGridPrinter = new DataGridPrinter(dataFaxSendLog, printDocument, dataGridTableStyleSendLog, faxSendLogTable, null);
				m_dataGridPrinter.PageNumber = 1;
				m_dataGridPrinter.RowCount = 0;
				
				printDocument.Print();
			}
		}

		private void PrintHeader(Graphics g)
		{
			PrintHeader printHeader = new PrintHeader(m_resourceMgr.GetString("res_pos_fax_send_log_title"));
			printHeader.DrawHeader(g);
		}

		#region IPrintablePage members
		public virtual void PrintPage()
		{
			PrintFaxSendLogControl();
		}
		#endregion

		#region IDeviceError members
		public virtual string RetrieveError()
		{
			return m_error;
		}
		#endregion

		#region IRefreshable members
		/// <summary>
		/// On success the rows are replaced. On failure the error is shown and the old rows stay,
		/// and the error string must parse as an int.
		/// </summary>
		public virtual void RefreshSettings()
		{
			// Without a fax log processor the page keeps its error (903).
			if (m_faxLog == null)
				return;
			Hashtable faxLogEntries = m_faxLog.GetFaxLog(true);
			string error = m_faxLog.LastError;
			if (error == null)
			{
				faxSendLogTable.Clear();
				PopulateDataGrid(faxLogEntries);
			}
			else
			{
				ErrorManager.ShowAndLogError(int.Parse(error), m_device.Model);
			}
		}

		#endregion
		private void dataFaxSendLog_SizeChanged(object sender, System.EventArgs e)
		{
			SetColumnWidths();
		}

		/// <summary>
		/// The width is split into five equal shares, each trimmed by 3 or 4 pixels. A 500-pixel
		/// grid gives 100 per share, so the columns are 96, 97, 96, 96 and 97 wide.
		/// </summary>
		private void SetColumnWidths()
		{
			int w = dataFaxSendLog.Width;
			int colW = w / 5;
			dateTimeStyle.Width = colW - 4;
			jobNumberStyle.Width = colW - 3;			
			faxNumberStyle.Width = colW - 4;		
			resultStyle.Width = colW - 3;
			pagesStyle.Width = colW - 4;
		}

		/// <summary>
		/// Only header clicks count, and the hit-test column index is read against the table's
		/// columns. A column not found in the saved order, or a saved order ending in " DESC",
		/// becomes ascending, and any other saved order becomes descending. For example, a saved
		/// "DateTime DESC" followed by a click on DateTime saves "DateTime ASC".
		/// </summary>
		private void dataFaxSendLog_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point p = new Point(e.X, e.Y);
			DataGrid.HitTestInfo hti = dataFaxSendLog.HitTest(p);
			if (hti.Type != DataGrid.HitTestType.ColumnHeader) return;
			string s = faxSendLogTable.Columns[hti.Column].ColumnName;

			PersistedString ps = (PersistedString)PersistenceManager.GetObject(m_device.PortName, "sendSortOrder");

			if (ps == null)
			{
				ps = new PersistedString(s + " ASC");
			}
			else if (ps.StringValue.IndexOf(s) == -1)
			{
				ps.StringValue = s + " ASC";
			}
			else if(ps.StringValue.EndsWith(" DESC"))
			{
				ps.StringValue = s + " ASC";
			}
			else
			{
				ps.StringValue = s + " DESC";
			}
			
			PersistenceManager.SetObject(m_device.PortName, "sendSortOrder", ps);
		}

		/// <summary>
		/// This sets the localized texts for the labels, the column headers and the accessible
		/// names.
		/// </summary>
		void WriteStrings(StringFactory resourceMgr)			
		{
			lblSendDescription.Text = resourceMgr.GetString("res_faxSendLog_v00");
			lblSendDescription.AccessibleName = resourceMgr.GetString("res_faxSendLog_v00");
			dataFaxSendLog.AccessibleName = resourceMgr.GetString("res_pos_fax_send_log_title");
			dateTimeStyle.HeaderText = resourceMgr.GetString("res_Date_Time_title");
			jobNumberStyle.HeaderText = resourceMgr.GetString("res_Job_num");
			faxNumberStyle.HeaderText = resourceMgr.GetString("res_508_Fax_Number");
			pagesStyle.HeaderText = resourceMgr.GetString("res_Pages");
			resultStyle.HeaderText = resourceMgr.GetString("res_Result");
			lblNoFaxLogEntries.Text = resourceMgr.GetString("res_fax_log_empty");
			lblNoFaxLogEntries.AccessibleName = resourceMgr.GetString("res_fax_log_empty");
		}
	}
}
