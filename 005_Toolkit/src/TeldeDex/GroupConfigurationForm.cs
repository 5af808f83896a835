/*
 * Lets the user edit one fax phone-book group: its name and which individual entries belong to it.
 * The table constructor reads the group's row, builds an internal FaxPhoneBookGroup from its
 * comma-separated member list, and fills two lists. The left list holds eligible entries not in
 * the group; the right list holds the current members. Add and Remove (buttons or double-click)
 * move a ListViewItem between the lists and update the FaxPhoneBookGroup in step. After OK passes
 * its checks, callers read GetGroupName and GetGroupEntries; Cancel closes through its
 * designer-set DialogResult.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Toolkit.FaxUtilities;
using Toolkit.AppTools;
using System.Threading;
using System.Globalization;
using Toolkit.FrameworkTools;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// Summary description for GroupConfigurationForm.
    /// </summary>
    public partial class GroupConfigurationForm : Toolkit.FrameworkTools.RTLForm
    {
        /// <summary>
        /// Group membership edited by AddToGroup and RemoveFromGroup and returned by
        /// GetGroupEntries. Only the table constructor assigns it, so GetGroupEntries and the
        /// add/remove handlers need that constructor.
        /// </summary>
        private FaxPhoneBookGroup m_group;

        /// <summary>
        /// String source for the error messages in OKButton_Click. Only the table constructor
        /// assigns it; the parameterless constructor leaves it null.
        /// </summary>
        private StringFactory m_resourceMgr;

        /// <summary>
        /// Create a new GroupConfigurationForm
        /// </summary>
        public GroupConfigurationForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Adding additional code to make GroupConfiguration an RTL form
            //
            CultureInfo globCultureInfo = Thread.CurrentThread.CurrentUICulture;
            // Arabic and Hebrew UI cultures get a right-to-left layout: the RTL panels and lists
            // are mirrored, and standard controls get RightToLeft.Yes.
            if (globCultureInfo.TwoLetterISOLanguageName.Equals("ar") || globCultureInfo.TwoLetterISOLanguageName.Equals("he"))
            {
                this.Mirrored = true;
                this.mainPanel.Mirrored = true;
                this.pnlContent.Mirrored = true;
                this.pnlTitle.Mirrored = true;
                this.pnlTopSeparator.Mirrored = true;
                this.lblAddNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.lblAvailableEntries.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.lblGroupEntries.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.lblGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.lblPhoneBookGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.txtBoxGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.lstViewEntriesInGroup.Mirrored = true;
                this.lstViewSpeedDial.Mirrored = true;
                this.btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.btnRemove.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.OKButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.cancelButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            }
        }

        /// <summary>
        /// Create a new GroupConfigurationForm
        /// </summary>
        public GroupConfigurationForm(DataTable table, DataRow row, int iPhBkEntries, StringFactory resourceMgr) :
            this()
        {
            // A DBNull name becomes an empty string, so a nameless group opens with an empty text
            // box, and OK will not accept it until a name is typed.
            string groupName = String.Empty;
            if (row["Name"] != DBNull.Value)
            {
                groupName = (string)row["Name"];
            }
            this.txtBoxGroupName.Text = groupName;

            m_resourceMgr = resourceMgr;

            string groupEntries = String.Empty;
            // GroupEntries holds 1-based entry numbers separated by commas, for example "2,5".
            // DBNull is treated as an empty group.
            if (row["GroupEntries"] != DBNull.Value)
            {
                groupEntries = (string)row["GroupEntries"];
            }

            if (!groupEntries.Equals(string.Empty))
            {
                // The stored list is parsed into the group object and then replaced by the group's
                // own string. Both lists are built from that string, so they agree with what
                // m_group holds.
                m_group = new FaxPhoneBookGroup(groupEntries, iPhBkEntries);
                groupEntries = m_group.GetGroupEntriesString();
            }
            else
            {
                // An empty or null member list starts an empty group sized to the phone book.
                m_group = new FaxPhoneBookGroup(iPhBkEntries);
            }

            //create tooltip for add/remove buttons
            m_addRemoveToolTip = new ToolTip();

            // Captions come first. The two populate calls then add column headers and rows using
            // the same resource manager.
            WriteStrings(resourceMgr, row);
            PopulateSpeedDialList(table, groupEntries, resourceMgr);
            PopulateEntriesInGroupList(table, groupEntries, resourceMgr);
            // Both buttons start disabled because no list item is selected yet. The MouseUp
            // handlers enable them later.
            this.btnAdd.Enabled = false;
            this.btnRemove.Enabled = false;
            this.txtBoxGroupName.Focus();
        }

        private void WriteStrings(StringFactory resourceMgr, DataRow row)
        {
            this.Text = resourceMgr.GetString("res_fax_pb_group_window_title");
            // The title placeholder is filled with this group's own EntryID. For example, EntryID
            // "12" goes into the first format slot of res_fax_pb_group_title_for_sd_num.
            string resString = String.Format(resourceMgr.GetString("res_fax_pb_group_title_for_sd_num"), row["EntryID"]);
            this.lblPhoneBookGroup.Text = resString;
            this.lblGroupName.Text = resourceMgr.GetString("res_fax_pb_group_name");
            this.lblAddNote.Text = resourceMgr.GetString("res_fax_pb_group_note");
            this.lblAvailableEntries.Text = resourceMgr.GetString("res_fax_pb_group_available_entries");
            this.lblGroupEntries.Text = resourceMgr.GetString("res_fax_pb_group_group_entries");

            // Accessible names repeat the visible captions for screen readers. The two lists are
            // named after their labels, and the separators get a generic name.
            this.AccessibleName = resourceMgr.GetString("res_fax_pb_group_window_title");
            lblPhoneBookGroup.AccessibleName = resString;
            lblGroupName.AccessibleName = resourceMgr.GetString("res_fax_pb_group_name");
            lblAddNote.AccessibleName = resourceMgr.GetString("res_fax_pb_group_note");
            grpBoxSeparator1.AccessibleName = resourceMgr.GetString("res_Separator");
            grpBoxSeparator2.AccessibleName = resourceMgr.GetString("res_Separator");
            lblAvailableEntries.AccessibleName = resourceMgr.GetString("res_fax_pb_group_available_entries");
            lblGroupEntries.AccessibleName = resourceMgr.GetString("res_fax_pb_group_group_entries");
            lstViewSpeedDial.AccessibleName = resourceMgr.GetString("res_fax_pb_group_available_entries");
            lstViewEntriesInGroup.AccessibleName = resourceMgr.GetString("res_fax_pb_group_group_entries");
            btnAdd.AccessibleName = resourceMgr.GetString("res_Button_Add");
            // The Add and Remove buttons get accessible names and tooltips but no Text, so their
            // visible face comes from the designer resources.
            m_addRemoveToolTip.SetToolTip(btnAdd, resourceMgr.GetString("res_add_individuals"));
            btnRemove.AccessibleName = resourceMgr.GetString("res_Button_Remove");
            m_addRemoveToolTip.SetToolTip(btnRemove, resourceMgr.GetString("res_remove_individuals"));
            OKButton.Text = resourceMgr.GetString("res_OK");
            OKButton.AccessibleName = resourceMgr.GetString("res_OK");
            cancelButton.Text = resourceMgr.GetString("res_Button_Cancel");
            cancelButton.AccessibleName = resourceMgr.GetString("res_Button_Cancel");
        }

        private void PopulateSpeedDialList(DataTable table, string groupEntries, StringFactory resourceMgr)
        {
            //
            // Adding additional code to make GroupConfiguration an RTL form
            //
            CultureInfo globCultureInfo = Thread.CurrentThread.CurrentUICulture;
            if (globCultureInfo.TwoLetterISOLanguageName.Equals("ar") || globCultureInfo.TwoLetterISOLanguageName.Equals("he"))
            {
                this.lstViewSpeedDial.Mirrored = true;
            }

            // The first column shows the entry number at a fixed width of 40. The second column's
            // width is based on the list's width.
            ColumnHeader sdColHeader = new ColumnHeader();
            sdColHeader.Text = resourceMgr.GetString("res_fax_pb_group_entry_num");
            sdColHeader.Width = 40;
            this.lstViewSpeedDial.Columns.Add(sdColHeader);

            sdColHeader = new ColumnHeader();
            sdColHeader.Text = resourceMgr.GetString("res_Name");
            sdColHeader.Width = this.lstViewSpeedDial.Width - sdColHeader.Width;
            this.lstViewSpeedDial.Columns.Add(sdColHeader);
            this.lstViewSpeedDial.ListViewItemSorter = new ListViewItemComparer();

            // The member list is held as strings so it can be compared with the string EntryID
            // column. With "2,5", rows whose EntryID is "2" or "5" are left out.
            ArrayList entries = new ArrayList( groupEntries.Split(new Char[]{','}) );
            foreach ( DataRow row in table.Rows)
            {
                bool isGroup = (bool)row["IsGroup"];
                
                string entryID = (string)row["EntryID"];
                string name = String.Empty;
                string faxNum = String.Empty;

                if(row["Name"] != DBNull.Value)
                {
                    name = (string)row["Name"];
                }

                if(row["FaxNumber"] != DBNull.Value)
                {
                    faxNum = (string)row["FaxNumber"];
                }

                // An entry is offered only if it is not itself a group, not already a member, and
                // has both a name and a fax number. Rows missing either never appear on the left.
                if (!isGroup && !entries.Contains(entryID) && !name.Equals(String.Empty) && !faxNum.Equals(String.Empty))
                {
                    ListViewItem item = new ListViewItem((string)row["EntryID"]);
                    item.SubItems.Add(name);
                    this.lstViewSpeedDial.Items.Add(item);
                }
            }
        }

        private void PopulateEntriesInGroupList(DataTable table, string groupEntries, StringFactory resourceMgr)
        {
            //
            // Adding additional code to make GroupConfiguration an RTL form
            //
            CultureInfo globCultureInfo = Thread.CurrentThread.CurrentUICulture;
            if (globCultureInfo.TwoLetterISOLanguageName.Equals("ar") || globCultureInfo.TwoLetterISOLanguageName.Equals("he"))
            {
                this.lstViewEntriesInGroup.Mirrored = true;
            }

            ColumnHeader sdColHeader = new ColumnHeader();
            sdColHeader.Text = resourceMgr.GetString("res_fax_pb_group_entry_num");
            sdColHeader.Width = 40;
            this.lstViewEntriesInGroup.Columns.Add(sdColHeader);

            sdColHeader = new ColumnHeader();
            sdColHeader.Text = resourceMgr.GetString("res_Name");
            sdColHeader.Width = this.lstViewEntriesInGroup.Width - sdColHeader.Width;
            this.lstViewEntriesInGroup.Columns.Add(sdColHeader);
            this.lstViewEntriesInGroup.ListViewItemSorter = new ListViewItemComparer();

            // Empty pieces are skipped, so an empty list, or one with a trailing comma, adds no
            // rows.
            foreach (string sdEntryID in groupEntries.Split(new Char[] { ',' }))
            {
                //need to convert to zero-based index
                if (!sdEntryID.Equals(string.Empty))
                {
                    // Entry numbers are 1-based, while Rows is 0-based. This relies on row N-1 of
                    // the table being entry N; for example, "5" reads Rows[4].
                    int zeroBsdEntryID = int.Parse(sdEntryID) - 1;

                    DataRow row = table.Rows[zeroBsdEntryID];
                    // The item text is the row's EntryID, which AddToGroup and RemoveFromGroup
                    // later parse back as an integer.
                    ListViewItem item = new ListViewItem((string)row["EntryID"]);
                    string name = String.Empty;
                    if (row["Name"] != DBNull.Value)
                    {
                        name = (string)row["Name"];
                    }
                    item.SubItems.Add(name);
                    this.lstViewEntriesInGroup.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Returns the group entries as the device's group mask (hex, entry 1 the high bit)
        /// </summary>
        public string GetGroupEntries()
        {
            return m_group.ToString();
        }

        /// <summary>
        /// Get the group name
        /// </summary>
        public string GetGroupName()
        {
            return this.txtBoxGroupName.Text;
        }

        private void addButton_Click(object sender, System.EventArgs e)
        {
            AddToGroup();
        }

        private void removeButton_Click(object sender, System.EventArgs e)
        {
            RemoveFromGroup();
        }

        private void speedDialListView_DoubleClick(object sender, EventArgs e)
        {
            AddToGroup();
        }

        private void entriesInGroupListView_DoubleClick(object sender, EventArgs e)
        {
            RemoveFromGroup();
        }

        /// <summary>
        /// Three checks run in order, and each failure shows an error and returns with the dialog
        /// still open. The checks are: an empty name, a name with a character that
        /// IsValidGeckoCharString rejects, and a group with no members.
        /// </summary>
        private void OKButton_Click(object sender, System.EventArgs e)
        {
            //no group name given
            if (this.txtBoxGroupName.Text.Equals(String.Empty))
            {
                string msg = m_resourceMgr.GetString("res_FSW_Invalid_Entry_Intro");
                OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"), msg, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                this.txtBoxGroupName.Focus();
                return;
            }

            //check for invalid characters in the new group name
            if (!AppUtilities.IsValidGeckoCharString(this.txtBoxGroupName.Text))
            {
                //show message and select the first problematic character
                int badCharIndex = AppUtilities.FindInvalidGeckoChar(this.txtBoxGroupName.Text);
                string msg = m_resourceMgr.GetString("res_err_invDialPrefix")
                    + "\r\n\r\n"
                    + m_resourceMgr.GetString("res_err_invalid_char")
                    + " "
                    + this.txtBoxGroupName.Text[badCharIndex];

                OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
                    msg, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                this.txtBoxGroupName.Focus();
                this.txtBoxGroupName.Select(badCharIndex, 1);
                return;
            }
            

            //group isn't populated yet
            if (lstViewEntriesInGroup.Items.Count == 0)
            {
                // Emptiness is checked on the right-hand list rather than on m_group. The two stay
                // in step because every move goes through AddToGroup or RemoveFromGroup.
                string msg = m_resourceMgr.GetString("res_fax_pb_group_select_group_entry");
                OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"), msg, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                this.txtBoxGroupName.Focus();
                this.txtBoxGroupName.SelectAll();
                return;
            }

            //proceed since all checks made and passed
            DialogResult = DialogResult.OK;
            // DialogResult is set before Close, so the caller sees OK and can then read
            // GetGroupName and GetGroupEntries.
            Close();
        }

        private void AddToGroup()
        {
            foreach (ListViewItem item in this.lstViewSpeedDial.SelectedItems)
            {
                // The number in the item's text is the 1-based entry number that the group object
                // expects.
                int sdEntryID = int.Parse(item.Text);
                m_group.AddEntryToGroup(sdEntryID);
                // The item is removed from the left list before being added to the right one. A
                // ListViewItem can belong to only one ListView, so adding it first would fail.
                this.lstViewSpeedDial.Items.Remove(item);
                this.lstViewEntriesInGroup.Items.Add(item);
            }
        }

        private void RemoveFromGroup()
        {
            foreach(ListViewItem item in this.lstViewEntriesInGroup.SelectedItems)
            {
                int sdEntryID = int.Parse(item.Text);
                // This mirrors AddToGroup: the group object is updated first, then the same item
                // object moves back to the available list.
                m_group.RemoveEntryFromGroup(sdEntryID);

                this.lstViewEntriesInGroup.Items.Remove(item);
                this.lstViewSpeedDial.Items.Add(item);
            }
        }

        private void lstViewSpeedDial_MouseUp(object sender, MouseEventArgs e)
        {
            // Add is enabled only while the available list has a selection. The state is
            // recomputed each time the mouse is released over that list.
            if (this.lstViewSpeedDial.SelectedItems.Count != 0)
            {
                this.btnAdd.Enabled = true;
            }
            else
            {
                this.btnAdd.Enabled = false;
            }
        }

        private void lstViewEntriesInGroup_MouseUp(object sender, MouseEventArgs e)
        {
            // Remove follows the same rule for the member list: it is enabled only when at least
            // one member is selected.
            if (this.lstViewEntriesInGroup.SelectedItems.Count != 0)
            {
                this.btnRemove.Enabled = true;
            }
            else
            {
                this.btnRemove.Enabled = false;
            }
        }
    }
}
