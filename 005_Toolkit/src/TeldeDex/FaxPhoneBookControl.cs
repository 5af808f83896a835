/*
 * Edits a device's fax speed dial entries, which are held in one DataTable. RefreshSettings loads
 * the table from the device, and the group, import and move handlers change rows in place. Each
 * change redraws the list and enables Apply. List items match rows by index, and entry N is row
 * N-1. Apply sends only the rows whose state is Modified and then accepts the changes, so a later
 * Apply sends only newer edits.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using Tools.Utilities;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;
using Toolkit.EWS.Xml;
using Toolkit.FaxUtilities;
using Toolkit.FrameworkTools;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// The device's fax phone book (its speed dial entries): lists the entries, makes a group of
	/// entries, imports entries from an exported address book, moves an entry to another row and
	/// applies the changed entries to the device.
	/// </summary>
	public class FaxPhoneBookControl : UserControl, IRefreshable, IDeviceError
	{
		#region UI Component
		private RTLPanel mainPanel;
		private Label lblPhoneBook;
		private RTLListView lstViewPhoneBook;
		private ColumnHeader entryColumn;
		private ColumnHeader nameColumn;
		private ColumnHeader numberColumn;
		private RTLPanel pnlBottom;
		private OOVButton groupButton;
		private OOVButton importButton;
		private OOVButton moveButton;
		private OOVButton applyButton;
		#endregion

		#region Variables
		private string m_error;
		private ClientDevice m_device;
		private StringFactory m_resourceMgr;
		// One row per device entry in entry order (entry N is row N-1), with the columns the
		// phone book dialogs read: EntryID, Name, FaxNumber, IsGroup, GroupEntries (the device's
		// group mask).
		private DataTable m_phoneBook;
		#endregion

		#region Constructors
		/// <summary>
		/// Under an Arabic or Hebrew UI culture the panels and list are mirrored through their
		/// Mirrored property and the label is set right to left.
		/// </summary>
		public FaxPhoneBookControl()
		{
			InitializeComponent();

			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			if (culture.TwoLetterISOLanguageName.Equals("ar") || culture.TwoLetterISOLanguageName.Equals("he"))
			{
				mainPanel.Mirrored = true;
				pnlBottom.Mirrored = true;
				lstViewPhoneBook.Mirrored = true;
				lblPhoneBook.RightToLeft = RightToLeft.Yes;
			}
		}

		public FaxPhoneBookControl(ClientDevice device)
			: this()
		{
			m_device = device;

			ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
			m_resourceMgr = vp.StringFactory;
			WriteStrings(m_resourceMgr);

			RefreshSettings();
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(FaxPhoneBookControl));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.lblPhoneBook = new System.Windows.Forms.Label();
			this.lstViewPhoneBook = new Toolkit.FrameworkTools.RTLListView();
			this.entryColumn = new System.Windows.Forms.ColumnHeader();
			this.nameColumn = new System.Windows.Forms.ColumnHeader();
			this.numberColumn = new System.Windows.Forms.ColumnHeader();
			this.pnlBottom = new Toolkit.FrameworkTools.RTLPanel();
			this.groupButton = new Toolkit.FrameworkTools.OOVButton();
			this.importButton = new Toolkit.FrameworkTools.OOVButton();
			this.moveButton = new Toolkit.FrameworkTools.OOVButton();
			this.applyButton = new Toolkit.FrameworkTools.OOVButton();
			this.mainPanel.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.lstViewPhoneBook);
			this.mainPanel.Controls.Add(this.pnlBottom);
			this.mainPanel.Controls.Add(this.lblPhoneBook);
			this.mainPanel.Name = "mainPanel";
			// 
			// lblPhoneBook
			// 
			this.lblPhoneBook.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			resources.ApplyResources(this.lblPhoneBook, "lblPhoneBook");
			this.lblPhoneBook.Name = "lblPhoneBook";
			// 
			// lstViewPhoneBook
			// 
			this.lstViewPhoneBook.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lstViewPhoneBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.entryColumn,
				this.nameColumn,
				this.numberColumn});
			this.lstViewPhoneBook.FullRowSelect = true;
			this.lstViewPhoneBook.HideSelection = false;
			this.lstViewPhoneBook.MultiSelect = false;
			resources.ApplyResources(this.lstViewPhoneBook, "lstViewPhoneBook");
			this.lstViewPhoneBook.Name = "lstViewPhoneBook";
			this.lstViewPhoneBook.View = System.Windows.Forms.View.Details;
			resources.ApplyResources(this.entryColumn, "entryColumn");
			resources.ApplyResources(this.nameColumn, "nameColumn");
			resources.ApplyResources(this.numberColumn, "numberColumn");
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.groupButton);
			this.pnlBottom.Controls.Add(this.importButton);
			this.pnlBottom.Controls.Add(this.moveButton);
			this.pnlBottom.Controls.Add(this.applyButton);
			resources.ApplyResources(this.pnlBottom, "pnlBottom");
			this.pnlBottom.Name = "pnlBottom";
			// 
			// groupButton
			// 
			this.groupButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.groupButton.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.groupButton, "groupButton");
			this.groupButton.Name = "groupButton";
			this.groupButton.Click += new System.EventHandler(this.groupButton_Click);
			// 
			// importButton
			// 
			this.importButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.importButton.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.importButton, "importButton");
			this.importButton.Name = "importButton";
			this.importButton.Click += new System.EventHandler(this.importButton_Click);
			// 
			// moveButton
			// 
			this.moveButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.moveButton.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.moveButton, "moveButton");
			this.moveButton.Name = "moveButton";
			this.moveButton.Click += new System.EventHandler(this.moveButton_Click);
			// 
			// applyButton
			// 
			this.applyButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.applyButton.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.applyButton, "applyButton");
			this.applyButton.Name = "applyButton";
			this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
			// 
			// FaxPhoneBookControl
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.Controls.Add(this.mainPanel);
			this.Name = "FaxPhoneBookControl";
			this.mainPanel.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region UI EventHandlers
		private void groupButton_Click(object sender, System.EventArgs e)
		{
			// A selected group is edited; otherwise the group takes the selected row if it is
			// empty, or the first empty row.
			DataRow row = SelectedRow();
			// Traced: a selected group or a selected empty row is kept. A selected entry with a
			// name or number, or no selection, falls to the first empty row, and if there is none
			// the phone book is full.
			if (row == null || !((bool)row["IsGroup"] || IsEmpty(row)))
				row = FirstEmptyRow();
			if (row == null)
			{
				ShowPhoneBookFull();
				return;
			}

			GroupConfigurationForm groupForm = new GroupConfigurationForm(m_phoneBook, row, m_phoneBook.Rows.Count, m_resourceMgr);
			if (groupForm.ShowDialog(this) == DialogResult.OK)
			{
				// Only on OK is the row turned into a group: its fax number is cleared and
				// GroupEntries takes the mask the dialog returns.
				row["Name"] = groupForm.GetGroupName();
				row["FaxNumber"] = string.Empty;
				row["IsGroup"] = true;
				row["GroupEntries"] = groupForm.GetGroupEntries();
				PhoneBookChanged();
			}
		}

		private void importButton_Click(object sender, System.EventArgs e)
		{
			SelectImportPhoneBook importForm = new SelectImportPhoneBook(m_device);
			if (importForm.ShowDialog(this) != DialogResult.OK)
				return;

			IPhoneBookImport importer = importForm.PhoneBook;
			if (!importer.ParsePhoneBook(importForm.File))
			{
				DebugOutput.WriteLine("FaxPhoneBookControl.importButton_Click: {0}", 1, importer.LastException == null ? importForm.File : importer.LastException.Message);
				OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"), m_resourceMgr.GetString("res_import_pb_error"),
					OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
				return;
			}

			// Each imported entry takes the next empty row; the entries that find none are left out.
			foreach (ImportPhoneBookEntry entry in importer.PhoneBookEntries)
			{
				// Each filled row stops being empty, so the next entry takes the following empty
				// row. With rows 3 and 5 empty and three entries, rows 3 and 5 are filled, the
				// full message shows and the third entry is dropped.
				DataRow row = FirstEmptyRow();
				if (row == null)
				{
					ShowPhoneBookFull();
					break;
				}
				row["Name"] = entry.m_name;
				row["FaxNumber"] = entry.m_number;
			}
			// This runs after a break too, so the entries already placed are shown and can be
			// applied.
			PhoneBookChanged();
		}

		private void moveButton_Click(object sender, System.EventArgs e)
		{
			FaxPhoneBookMoveEntry moveForm = new FaxPhoneBookMoveEntry(SelectedRow(), m_phoneBook, m_resourceMgr);
			if (moveForm.ShowDialog(this) != DialogResult.OK)
				return;

			// The dialog returns entry numbers as strings, and entry N is row N-1.
			int moveFrom = int.Parse(moveForm.m_moveFromID);
			int moveTo = int.Parse(moveForm.m_moveToID);
			DataRow fromRow = m_phoneBook.Rows[moveFrom - 1];
			DataRow toRow = m_phoneBook.Rows[moveTo - 1];
			// EntryID is not copied, so the moved fields take the target's entry number; the
			// source row is then cleared to an empty, non-group entry.
			foreach (string column in new string[] { "Name", "FaxNumber", "IsGroup", "GroupEntries" })
				toRow[column] = fromRow[column];
			fromRow["Name"] = string.Empty;
			fromRow["FaxNumber"] = string.Empty;
			fromRow["IsGroup"] = false;
			fromRow["GroupEntries"] = string.Empty;

			// The groups that hold the entry hold it in its new row.
			foreach (DataRow row in m_phoneBook.Rows)
			{
				if ((bool)row["IsGroup"])
				{
					// Each group's mask is read with the table's row count. A group holding the
					// old number has it swapped for the new one, and the mask is written back.
					FaxPhoneBookGroup group = new FaxPhoneBookGroup(Field(row, "GroupEntries"), m_phoneBook.Rows.Count);
					if (group.IsEntryInGroup(moveFrom))
					{
						group.RemoveEntryFromGroup(moveFrom);
						group.AddEntryToGroup(moveTo);
						row["GroupEntries"] = group.ToString();
					}
				}
			}
			PhoneBookChanged();
		}

		private void applyButton_Click(object sender, System.EventArgs e)
		{
			// Only the changed entries go to the device, each field named after its entry, e.g.
			// SpeedDialsSpeedDialEntry3Name for the name of entry 3.
			NameValueCollection changes = new NameValueCollection();
			m_error = null;
			foreach (DataRow row in m_phoneBook.Rows)
			{
				// RowState is Modified only for rows edited since the last AcceptChanges, which
				// happens in RefreshSettings or after a successful Apply.
				if (row.RowState != DataRowState.Modified)
					continue;
				SpeedDialEntryDefinitions entry = new SpeedDialEntryDefinitions();
				entry.Name = Field(row, "Name");
				entry.FaxNumber = Field(row, "FaxNumber");
				entry.Group = (bool)row["IsGroup"];
				entry.GroupEntries = Field(row, "GroupEntries");
				// Each field of the entry is written to changes under a name built from this
				// prefix and the row's EntryID.
				XmlUtils.XMLElementsToCollection(entry, entry.GetType().GetFields(), changes, "SpeedDialsSpeedDialEntry" + row["EntryID"], false, out m_error);
			}

			if (m_error == null && changes.Count > 0)
				AppUtilities.SetDynamicElements(m_device, changes, out m_error);

			if (m_error == null)
			{
				// Accepting marks every row Unchanged so later Apply clicks skip them; on an error
				// the rows stay Modified and Apply stays enabled for another try.
				m_phoneBook.AcceptChanges();
				applyButton.Enabled = false;
			}
			else
			{
				// m_error holds a numeric error code as text, which ErrorManager shows and logs
				// with the device's model.
				ErrorManager.ShowAndLogError(int.Parse(m_error), m_device.Model);
			}
		}
		#endregion

		#region Methods
		private DataRow FirstEmptyRow()
		{
			foreach (DataRow row in m_phoneBook.Rows)
			{
				if (IsEmpty(row))
					return row;
			}
			return null;
		}

		private static bool IsEmpty(DataRow row)
		{
			// A group never counts as empty, even with no members; Field makes a null name or
			// number count as empty.
			return !(bool)row["IsGroup"] && Field(row, "Name").Equals(string.Empty) && Field(row, "FaxNumber").Equals(string.Empty);
		}

		private void PhoneBookChanged()
		{
			ShowPhoneBook();
			applyButton.Enabled = true;
		}

		private DataRow SelectedRow()
		{
			// ShowPhoneBook adds one item per row in table order, so the first selected index is
			// also the row index; with MultiSelect off there is at most one.
			return lstViewPhoneBook.SelectedIndices.Count > 0 ? m_phoneBook.Rows[lstViewPhoneBook.SelectedIndices[0]] : null;
		}

		/// <summary>
		/// One line per entry: its number, its name, and its fax number or, for a group, the
		/// entries in it.
		/// </summary>
		private void ShowPhoneBook()
		{
			lstViewPhoneBook.Items.Clear();
			foreach (DataRow row in m_phoneBook.Rows)
			{
				ListViewItem item = new ListViewItem((string)row["EntryID"]);
				item.SubItems.Add(Field(row, "Name"));
				if ((bool)row["IsGroup"])
					item.SubItems.Add(new FaxPhoneBookGroup(Field(row, "GroupEntries"), m_phoneBook.Rows.Count).GetGroupEntriesString());
				else
					item.SubItems.Add(Field(row, "FaxNumber"));
				lstViewPhoneBook.Items.Add(item);
			}
		}

		private void ShowPhoneBookFull()
		{
			OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"), m_resourceMgr.GetString("res_fax_pb_full"),
				OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
		}

		private static string Field(DataRow row, string column)
		{
			// Turns a DBNull cell into an empty string, so a row loaded with a null name, number
			// or mask compares as empty.
			return row[column] == DBNull.Value ? string.Empty : (string)row[column];
		}

		private void WriteStrings(StringFactory resourceMgr)
		{
			lblPhoneBook.Text = resourceMgr.GetString("res_fax_pb_v00");
			lblPhoneBook.AccessibleName = resourceMgr.GetString("res_fax_pb_v00");
			lstViewPhoneBook.AccessibleName = resourceMgr.GetString("res_fax_pb_title");
			entryColumn.Text = resourceMgr.GetString("res_fax_pb_group_entry_num");
			nameColumn.Text = resourceMgr.GetString("res_Name");
			numberColumn.Text = resourceMgr.GetString("res_508_Fax_Number");
			groupButton.Text = resourceMgr.GetString("res_fax_pb_group_window_title");
			groupButton.AccessibleName = resourceMgr.GetString("res_fax_pb_group_window_title");
			importButton.Text = resourceMgr.GetString("res_import_pb_title");
			importButton.AccessibleName = resourceMgr.GetString("res_import_pb_title");
			moveButton.Text = resourceMgr.GetString("res_fax_pb_move_entry_window_title");
			moveButton.AccessibleName = resourceMgr.GetString("res_fax_pb_move_entry_window_title");
			applyButton.Text = resourceMgr.GetString("res_Button_Apply");
			applyButton.AccessibleName = resourceMgr.GetString("res_Button_Apply");
		}
		#endregion

		#region IRefreshable
		/// <summary>
		/// Reads the phone book from the device; unapplied changes are dropped.
		/// </summary>
		public virtual void RefreshSettings()
		{
			// On an error the previous table and list stay as they were, and the error waits in
			// m_error for RetrieveError.
			FaxPhoneBook phoneBook = (FaxPhoneBook)AppUtilities.GetDynamicObject(m_device, "FaxPhoneBook", out m_error);
			if (m_error != null)
				return;

			m_phoneBook = new DataTable("PhoneBook");
			m_phoneBook.Columns.Add("EntryID");
			m_phoneBook.Columns.Add("Name");
			m_phoneBook.Columns.Add("FaxNumber");
			m_phoneBook.Columns.Add("IsGroup", typeof(bool));
			m_phoneBook.Columns.Add("GroupEntries");
			if (phoneBook.SpeedDials != null)
			{
				foreach (SpeedDialEntryDefinitions entry in phoneBook.SpeedDials)
					m_phoneBook.Rows.Add(entry.EntryID.ToString(), entry.Name, entry.FaxNumber, entry.Group, entry.GroupEntries);
			}
			// Accepting here makes every loaded row Unchanged, so Apply sends nothing until a row
			// is edited.
			m_phoneBook.AcceptChanges();

			ShowPhoneBook();
			applyButton.Enabled = false;
		}
		#endregion

		#region IDeviceError
		public virtual string RetrieveError()
		{
			return m_error;
		}
		#endregion
	}
}
