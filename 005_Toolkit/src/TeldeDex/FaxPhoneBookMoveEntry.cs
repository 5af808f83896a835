/*
 * Dialog that lets the user pick a phone book row by its 1-based number and choose a destination:
 * either a typed row number or the first empty row in the table. The three-argument constructor
 * stores the DataTable and string factory, fills in localized text and pre-fills the source box.
 * On OK, the handler checks that the source row is occupied and the target row empty, records both
 * rows' EntryID values in the public fields and sets DialogResult to OK. A failed check shows a
 * localized error box and moves focus back to a text box, leaving the dialog open. Layout is
 * mirrored for Arabic and Hebrew UI cultures.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Xml.XPath;
using System.Xml.Schema;
using Tools.Utilities;
using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using System.Data;


namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Dialog for moving a fax phone book entry to another row.
	/// </summary>
	public class FaxPhoneBookMoveEntry : RTLForm
	{
        #region Form Controls

        private RTLPanel mainPanel;
        private RTLPanel pnlTitle;
        private RTLPanel pnlTopSeparator;
        private Label phoneBookMoveLabel;
        private RTLPanel pnlMoveContent;
        private Label lblMoveEntryRow;
        private TextBox moveRowFromTextBox;
        private RTLPanel pnlBottom;
        private OOVButton cancelButton;
        private OOVButton OKButton;
        private Label lblTo;
        private RadioButton nextRowRadioButton;
        private RadioButton moveRowToRadioButton;
        private TextBox moveRowToTextBox;
        private RTLPanel pnlOkCancel;
        #endregion

        #region Data Members
        /// <summary>
        /// Phone book rows in display order; row n in the dialog is index n - 1 here. Set only by
        /// the three-argument constructor.
        /// </summary>
        private DataTable m_pbTable;
        // The entry selected to be moved
        public string m_moveFromID;
        // The entry to move the selected entry to
        public string m_moveToID;

        /// <summary>
        /// Source of every localized string, including the error messages shown on OK.
        /// </summary>
        StringFactory m_resourceMgr;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the controls and, for Arabic or Hebrew UI cultures, mirrors the form and its
        /// panels and sets right-to-left reading on the controls listed below.
        /// </summary>
        public FaxPhoneBookMoveEntry()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();

            //reverse layout for RTL languagess
            System.Globalization.CultureInfo CI = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // Only the two-letter language code is compared, so every regional variant of Arabic
            // or Hebrew gets the mirrored layout.
            if (CI.TwoLetterISOLanguageName.Equals("ar") || CI.TwoLetterISOLanguageName.Equals("he"))
            {
                Mirrored = true;
                pnlBottom.Mirrored = true;
                pnlMoveContent.Mirrored = true;
                pnlOkCancel.Mirrored = true;
                pnlTitle.Mirrored = true;
                pnlTopSeparator.Mirrored = true;

                lblMoveEntryRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                phoneBookMoveLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                lblTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                nextRowRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                moveRowFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                moveRowFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                moveRowToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                OKButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                cancelButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the controls exist before strings and
        /// values are written into them.
        /// </summary>
        public FaxPhoneBookMoveEntry(DataRow selectedEntry, DataTable table, StringFactory resourceMgr)
            : this()
        {
            m_pbTable = table;
            // Kept for the OK handler, which builds every error message from it.
            m_resourceMgr = resourceMgr;

            WriteStrings(resourceMgr);

            // Matches the designer default, where the next-empty-row option starts checked, so the
            // target box stays unusable until the other option is chosen.
            moveRowToTextBox.Enabled = false;

            if (selectedEntry != null)
            {
                // The EntryID is placed in the source box as text and is later parsed as a row
                // number by the OK handler.
                moveRowFromTextBox.Text = (string)selectedEntry["EntryID"];
            }
            moveRowFromTextBox.Focus();
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Release the form's resources:
                if (components != null)
                {
                    // The container is created in InitializeComponent; the null check covers
                    // disposal before it has run.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// This method finds the first available row starting at the beginning of the table
        /// </summary>
        private DataRow FindNextEmptyRow()
        {
            bool isGroup;
            string entryName;
            string entryValue;
            
            // A row counts as empty only when it is not a group and both Name and FaxNumber are
            // DBNull or empty, so group rows are always occupied. Returns null if no row
            // qualifies.
            foreach (DataRow currentRowView in m_pbTable.Rows)
            {
                isGroup = (bool)currentRowView["IsGroup"];
                entryValue = string.Empty;
                entryName = string.Empty;

                // DBNull is mapped to an empty string so the cast to string below never meets a
                // missing value.
                if (currentRowView["Name"] != System.DBNull.Value)
                {
                    entryName = (string)currentRowView["Name"];
                }

                if (currentRowView["FaxNumber"] != System.DBNull.Value)
                {
                    entryValue = (string)currentRowView["FaxNumber"];
                }

                if (isGroup == false && entryName.Equals(string.Empty) && entryValue.Equals(string.Empty))
                {
                    //empty row
                    return currentRowView;
                }
            }
            //couldn't find one
            return null;
        }
        
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaxPhoneBookMoveEntry));
            this.pnlTitle = new Toolkit.FrameworkTools.RTLPanel();
            this.phoneBookMoveLabel = new System.Windows.Forms.Label();
            this.pnlMoveContent = new Toolkit.FrameworkTools.RTLPanel();
            this.moveRowToTextBox = new System.Windows.Forms.TextBox();
            this.moveRowToRadioButton = new System.Windows.Forms.RadioButton();
            this.nextRowRadioButton = new System.Windows.Forms.RadioButton();
            this.lblTo = new System.Windows.Forms.Label();
            this.pnlBottom = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlOkCancel = new Toolkit.FrameworkTools.RTLPanel();
            this.cancelButton = new Toolkit.FrameworkTools.OOVButton();
            this.OKButton = new Toolkit.FrameworkTools.OOVButton();
            this.lblMoveEntryRow = new System.Windows.Forms.Label();
            this.moveRowFromTextBox = new System.Windows.Forms.TextBox();
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlTopSeparator = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlTitle.SuspendLayout();
            this.pnlMoveContent.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlOkCancel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.pnlTitle.Controls.Add(this.phoneBookMoveLabel);
            resources.ApplyResources(this.pnlTitle, "pnlTitle");
            this.pnlTitle.Name = "pnlTitle";
            // 
            // phoneBookMoveLabel
            // 
            this.phoneBookMoveLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.phoneBookMoveLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            resources.ApplyResources(this.phoneBookMoveLabel, "phoneBookMoveLabel");
            this.phoneBookMoveLabel.ForeColor = System.Drawing.Color.White;
            this.phoneBookMoveLabel.Name = "phoneBookMoveLabel";
            // 
            // pnlMoveContent
            // 
            this.pnlMoveContent.BackColor = System.Drawing.Color.White;
            this.pnlMoveContent.Controls.Add(this.moveRowToTextBox);
            this.pnlMoveContent.Controls.Add(this.moveRowToRadioButton);
            this.pnlMoveContent.Controls.Add(this.nextRowRadioButton);
            this.pnlMoveContent.Controls.Add(this.lblTo);
            this.pnlMoveContent.Controls.Add(this.pnlBottom);
            this.pnlMoveContent.Controls.Add(this.lblMoveEntryRow);
            this.pnlMoveContent.Controls.Add(this.moveRowFromTextBox);
            resources.ApplyResources(this.pnlMoveContent, "pnlMoveContent");
            this.pnlMoveContent.Name = "pnlMoveContent";
            // 
            // moveRowToTextBox
            // 
            this.moveRowToTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.moveRowToTextBox, "moveRowToTextBox");
            this.moveRowToTextBox.Name = "moveRowToTextBox";
            // 
            // moveRowToRadioButton
            // 
            this.moveRowToRadioButton.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.moveRowToRadioButton, "moveRowToRadioButton");
            this.moveRowToRadioButton.Name = "moveRowToRadioButton";
            this.moveRowToRadioButton.CheckedChanged += new System.EventHandler(this.moveRowToRadioButton_CheckedChanged);
            // 
            // nextRowRadioButton
            // 
            this.nextRowRadioButton.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.nextRowRadioButton.Checked = true;
            resources.ApplyResources(this.nextRowRadioButton, "nextRowRadioButton");
            this.nextRowRadioButton.Name = "nextRowRadioButton";
            this.nextRowRadioButton.TabStop = true;
            this.nextRowRadioButton.CheckedChanged += new System.EventHandler(this.nextRowRadioButton_CheckedChanged);
            // 
            // lblTo
            // 
            this.lblTo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlOkCancel);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlOkCancel
            // 
            this.pnlOkCancel.Controls.Add(this.cancelButton);
            this.pnlOkCancel.Controls.Add(this.OKButton);
            resources.ApplyResources(this.pnlOkCancel, "pnlOkCancel");
            this.pnlOkCancel.Name = "pnlOkCancel";
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.BackColor = System.Drawing.Color.White;
            this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.ForeColor = System.Drawing.Color.White;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = false;
            // 
            // OKButton
            // 
            this.OKButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.OKButton.BackColor = System.Drawing.Color.White;
            this.OKButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.ForeColor = System.Drawing.Color.White;
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // lblMoveEntryRow
            // 
            this.lblMoveEntryRow.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblMoveEntryRow, "lblMoveEntryRow");
            this.lblMoveEntryRow.Name = "lblMoveEntryRow";
            // 
            // moveRowFromTextBox
            // 
            this.moveRowFromTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.moveRowFromTextBox, "moveRowFromTextBox");
            this.moveRowFromTextBox.Name = "moveRowFromTextBox";
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mainPanel.Controls.Add(this.pnlMoveContent);
            this.mainPanel.Controls.Add(this.pnlTopSeparator);
            this.mainPanel.Controls.Add(this.pnlTitle);
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Name = "mainPanel";
            // 
            // pnlTopSeparator
            // 
            this.pnlTopSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            resources.ApplyResources(this.pnlTopSeparator, "pnlTopSeparator");
            this.pnlTopSeparator.Name = "pnlTopSeparator";
            // 
            // FaxPhoneBookMoveEntry
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaxPhoneBookMoveEntry";
            this.ShowInTaskbar = false;
            this.pnlTitle.ResumeLayout(false);
            this.pnlMoveContent.ResumeLayout(false);
            this.pnlMoveContent.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlOkCancel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Choosing the next-empty-row option disables the target box; the OK handler uses this
        /// Enabled state to tell the two modes apart.
        /// </summary>
        private void nextRowRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            moveRowToTextBox.Enabled = false;
        }

        /// <summary>
        /// Enables and focuses the target box so the user can type the row number at once.
        /// </summary>
        private void moveRowToRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            moveRowToTextBox.Enabled = true;
            moveRowToTextBox.Focus();
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // An empty source box is rejected straight away; anything else, including blanks or
            // letters, goes to int.Parse inside the try.
            if (false == moveRowFromTextBox.Text.Equals(string.Empty))
            {
                
                try
                {
                    // Verify that move from row has values
                    string fromEntryName = string.Empty;
                    string fromEntryValue = string.Empty;

                    // Converts the 1-based row number to a table index, for example "3" becomes
                    // index 2. Non-numeric text, 0 or a number past the last row throws and lands
                    // in the outer catch.
                    int selectedfromRowNumber = int.Parse(moveRowFromTextBox.Text) - 1;
                    DataRow fromRow = m_pbTable.Rows[selectedfromRowNumber];
                    // IsGroup is cast directly, so this column must hold a bool in every row
                    // checked.
                    bool isFromGroup = (bool)fromRow["IsGroup"];

                    if (fromRow["Name"] != System.DBNull.Value)
                    {
                        fromEntryName = (string)fromRow["Name"];
                    }

                    if (fromRow["FaxNumber"] != System.DBNull.Value)
                    {
                        fromEntryValue = (string)fromRow["FaxNumber"];
                    }

                    // The source must hold data: a blank non-group row has nothing to move, so the
                    // user is sent back to the source box with its text selected.
                    if (isFromGroup == false && fromEntryName.Equals(string.Empty) && fromEntryValue.Equals(string.Empty))
                    {
                        // Empty entry: error message
                        OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
                                               m_resourceMgr.GetString("res_fax_pb_entry_empty_msg"), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                        moveRowFromTextBox.Focus();
                        moveRowFromTextBox.SelectAll();
                    }
                    else
                    {
                        // Recorded before the target is checked, so a failed target check leaves
                        // this field set while DialogResult stays unset.
                        m_moveFromID = (string)fromRow["EntryID"];

                        // Three outcomes follow: a typed target number is checked, target mode
                        // with an empty box is rejected, and otherwise the first empty row becomes
                        // the target.
                        if (!nextRowRadioButton.Checked && false == moveRowToTextBox.Text.Equals(string.Empty))
                        {

                            // Errors from parsing or indexing the target number are caught here so
                            // focus goes to the target box rather than the source box.
                            try
                            {

                                // Verify that move to row is empty
                                selectedfromRowNumber = int.Parse(moveRowToTextBox.Text) - 1;
                                // The source row variables are reused for the target row from here
                                // on.
                                fromRow = m_pbTable.Rows[selectedfromRowNumber];
                                isFromGroup = (bool)fromRow["IsGroup"];
                                fromEntryName = string.Empty;
                                fromEntryValue = string.Empty;

                                if (fromRow["Name"] != System.DBNull.Value)
                                {
                                    fromEntryName = (string)fromRow["Name"];
                                }

                                if (fromRow["FaxNumber"] != System.DBNull.Value)
                                {
                                    fromEntryValue = (string)fromRow["FaxNumber"];
                                }

                                // Exact negation of the empty-row test above: a group, or any Name
                                // or FaxNumber text, means the target is taken.
                                if (isFromGroup == true || fromEntryName.Equals(string.Empty) == false || fromEntryValue.Equals(string.Empty) == false)
                                {
                                    // Already exists : error message                                   
                                    OOVMessageBox.Show(
                                        m_resourceMgr.GetString("res_HP_ToolboxMX"),
                                        m_resourceMgr.GetString("res_fax_pb_entry_existing_msg"), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                                    moveRowToTextBox.Focus();
                                    moveRowToTextBox.SelectAll();
                                }
                                else
                                {
                                    m_moveToID = (string)fromRow["EntryID"];
                                    // Setting DialogResult closes the dialog when it is shown
                                    // modally; it is set only after both rows pass their checks.
                                    this.DialogResult = DialogResult.OK;
                                }

                                return;
                            }
                            catch (Exception ex)
                            {
                                DebugOutput.WriteLine("FaxPhoneBookMoveEntry.OKButton_Click(), invalid entry in movefrom text box: {0}", (byte)1, ex.Message);
                                OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
                          m_resourceMgr.GetString("res_fax_pb_entry_valid_number_msg"), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                                moveRowToTextBox.Focus();
                                moveRowToTextBox.SelectAll();
                                return;
                            }
                        }
                        else if ((moveRowToTextBox.Enabled)
                            && (moveRowToTextBox.Text.Length == 0))
                        {
                            // Target mode was chosen but no number typed, so the dialog stays
                            // open.
                            OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
                                m_resourceMgr.GetString("res_fax_pb_entry_valid_number_msg"), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                            moveRowToTextBox.Focus();
                        }
                        else
                        {
                            // Picks the lowest-index empty row in the table, which may lie before
                            // or after the source row.
                            fromRow = FindNextEmptyRow();
                            m_moveToID = (string)fromRow["EntryID"];

                            this.DialogResult = DialogResult.OK;


                        }
                    }
                }
                catch (Exception ex) // IF not valid number, then error
                {
                    // Catches anything thrown outside the inner try, such as non-numeric source
                    // text or a row number outside the table, and reports it as an invalid number.
                    DebugOutput.WriteLine("FaxPhoneBookMoveEntry.OKButton_Click(), invalid entry in movefrom text box: {0}", (byte)1, ex.Message);
                    OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
                    m_resourceMgr.GetString("res_fax_pb_entry_valid_number_msg"), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                    moveRowFromTextBox.Focus();
                    moveRowFromTextBox.SelectAll();
                }
            }
            else
            {
                OOVMessageBox.Show(m_resourceMgr.GetString("res_HP_ToolboxMX"),
                m_resourceMgr.GetString("res_fax_pb_entry_valid_number_msg"), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error);
                moveRowFromTextBox.Focus();

            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Write the strings in the dialog box
        /// </summary>
        private void WriteStrings(StringFactory resourceMgr)
        {
            // Each resource string is used for both the visible text and the accessible name, so
            // screen readers announce the same wording.
            this.Text = resourceMgr.GetString("res_fax_pb_move_entry_window_title");
            this.AccessibleName = resourceMgr.GetString("res_fax_pb_move_entry_window_title");
            this.phoneBookMoveLabel.Text = resourceMgr.GetString("res_fax_pb_move_entry_title");
            this.phoneBookMoveLabel.AccessibleName = resourceMgr.GetString("res_fax_pb_move_entry_title");
            this.lblMoveEntryRow.Text = resourceMgr.GetString("res_fax_pb_move_entry_row");
            this.lblMoveEntryRow.AccessibleName = resourceMgr.GetString("res_fax_pb_move_entry_row");
            this.lblTo.Text = resourceMgr.GetString("res_fax_pb_move_to");
            this.lblTo.AccessibleName = resourceMgr.GetString("res_fax_pb_move_to");
            this.nextRowRadioButton.Text = resourceMgr.GetString("res_fax_pb_move_next");
            this.nextRowRadioButton.AccessibleName = resourceMgr.GetString("res_fax_pb_move_next");
            this.moveRowToRadioButton.Text = resourceMgr.GetString("res_fax_pb_move_to_row");
            this.moveRowToRadioButton.AccessibleName = resourceMgr.GetString("res_fax_pb_move_to_row");

            this.OKButton.Text = resourceMgr.GetString("res_OK");
            this.OKButton.AccessibleName = resourceMgr.GetString("res_OK");
            this.cancelButton.Text = resourceMgr.GetString("res_Button_Cancel");
            this.cancelButton.AccessibleName = resourceMgr.GetString("res_Button_Cancel");
        }

        #endregion

    }
}
