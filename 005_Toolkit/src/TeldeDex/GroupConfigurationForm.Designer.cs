namespace Toolkit.TeldeDex
{
    partial class GroupConfigurationForm
    {
        private Toolkit.FrameworkTools.RTLListView lstViewEntriesInGroup;
        private System.Windows.Forms.Label lblAvailableEntries;
        private System.Windows.Forms.Label lblGroupEntries;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Label lblPhoneBookGroup;
        private System.Windows.Forms.Label lblAddNote;
        private Toolkit.FrameworkTools.OOVButton btnAdd;
        private Toolkit.FrameworkTools.OOVButton btnRemove;
        private System.Windows.Forms.GroupBox grpBoxSeparator1;
        private System.Windows.Forms.GroupBox grpBoxSeparator2;
        private Toolkit.FrameworkTools.OOVButton OKButton;
        private Toolkit.FrameworkTools.OOVButton cancelButton;
        private Toolkit.FrameworkTools.RTLListView lstViewSpeedDial;
        private System.Windows.Forms.TextBox txtBoxGroupName;
        private System.Windows.Forms.ToolTip m_addRemoveToolTip;
        private Toolkit.FrameworkTools.RTLPanel mainPanel;
        private Toolkit.FrameworkTools.RTLPanel pnlContent;
        private Toolkit.FrameworkTools.RTLPanel pnlTitle;
        private Toolkit.FrameworkTools.RTLPanel pnlTopSeparator;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupConfigurationForm));
            this.lstViewSpeedDial = new Toolkit.FrameworkTools.RTLListView();
            this.txtBoxGroupName = new System.Windows.Forms.TextBox();
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlContent = new Toolkit.FrameworkTools.RTLPanel();
            this.btnRemove = new Toolkit.FrameworkTools.OOVButton();
            this.btnAdd = new Toolkit.FrameworkTools.OOVButton();
            this.OKButton = new Toolkit.FrameworkTools.OOVButton();
            this.cancelButton = new Toolkit.FrameworkTools.OOVButton();
            this.grpBoxSeparator1 = new System.Windows.Forms.GroupBox();
            this.lblAddNote = new System.Windows.Forms.Label();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.lblAvailableEntries = new System.Windows.Forms.Label();
            this.lblGroupEntries = new System.Windows.Forms.Label();
            this.lstViewEntriesInGroup = new Toolkit.FrameworkTools.RTLListView();
            this.pnlTopSeparator = new Toolkit.FrameworkTools.RTLPanel();
            this.pnlTitle = new Toolkit.FrameworkTools.RTLPanel();
            this.lblPhoneBookGroup = new System.Windows.Forms.Label();
            this.grpBoxSeparator2 = new System.Windows.Forms.GroupBox();
            this.mainPanel.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstViewSpeedDial
            // 
            this.lstViewSpeedDial.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstViewSpeedDial.FullRowSelect = true;
            this.lstViewSpeedDial.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lstViewSpeedDial, "lstViewSpeedDial");
            this.lstViewSpeedDial.Name = "lstViewSpeedDial";
            this.lstViewSpeedDial.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstViewSpeedDial.UseCompatibleStateImageBehavior = false;
            this.lstViewSpeedDial.View = System.Windows.Forms.View.Details;
            this.lstViewSpeedDial.DoubleClick += new System.EventHandler(this.speedDialListView_DoubleClick);
            this.lstViewSpeedDial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstViewSpeedDial_MouseUp);
            // 
            // txtBoxGroupName
            // 
            this.txtBoxGroupName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.txtBoxGroupName, "txtBoxGroupName");
            this.txtBoxGroupName.Name = "txtBoxGroupName";
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.pnlContent);
            this.mainPanel.Controls.Add(this.pnlTopSeparator);
            this.mainPanel.Controls.Add(this.pnlTitle);
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Name = "mainPanel";
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.btnRemove);
            this.pnlContent.Controls.Add(this.btnAdd);
            this.pnlContent.Controls.Add(this.OKButton);
            this.pnlContent.Controls.Add(this.cancelButton);
            this.pnlContent.Controls.Add(this.grpBoxSeparator1);
            this.pnlContent.Controls.Add(this.lblAddNote);
            this.pnlContent.Controls.Add(this.lblGroupName);
            this.pnlContent.Controls.Add(this.lblAvailableEntries);
            this.pnlContent.Controls.Add(this.lblGroupEntries);
            this.pnlContent.Controls.Add(this.txtBoxGroupName);
            this.pnlContent.Controls.Add(this.lstViewEntriesInGroup);
            this.pnlContent.Controls.Add(this.lstViewSpeedDial);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Name = "pnlContent";
            // 
            // btnRemove
            // 
            this.btnRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemove.BackColor = System.Drawing.Color.White;
            this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.addButton_Click);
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
            // grpBoxSeparator1
            // 
            this.grpBoxSeparator1.AccessibleRole = System.Windows.Forms.AccessibleRole.Separator;
            this.grpBoxSeparator1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.grpBoxSeparator1, "grpBoxSeparator1");
            this.grpBoxSeparator1.Name = "grpBoxSeparator1";
            this.grpBoxSeparator1.TabStop = false;
            // 
            // lblAddNote
            // 
            this.lblAddNote.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblAddNote, "lblAddNote");
            this.lblAddNote.Name = "lblAddNote";
            // 
            // lblGroupName
            // 
            this.lblGroupName.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblGroupName, "lblGroupName");
            this.lblGroupName.Name = "lblGroupName";
            // 
            // lblAvailableEntries
            // 
            this.lblAvailableEntries.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblAvailableEntries, "lblAvailableEntries");
            this.lblAvailableEntries.Name = "lblAvailableEntries";
            // 
            // lblGroupEntries
            // 
            this.lblGroupEntries.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblGroupEntries, "lblGroupEntries");
            this.lblGroupEntries.Name = "lblGroupEntries";
            // 
            // lstViewEntriesInGroup
            // 
            this.lstViewEntriesInGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstViewEntriesInGroup.FullRowSelect = true;
            this.lstViewEntriesInGroup.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lstViewEntriesInGroup, "lstViewEntriesInGroup");
            this.lstViewEntriesInGroup.Name = "lstViewEntriesInGroup";
            this.lstViewEntriesInGroup.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstViewEntriesInGroup.UseCompatibleStateImageBehavior = false;
            this.lstViewEntriesInGroup.View = System.Windows.Forms.View.Details;
            this.lstViewEntriesInGroup.DoubleClick += new System.EventHandler(this.entriesInGroupListView_DoubleClick);
            this.lstViewEntriesInGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstViewEntriesInGroup_MouseUp);
            // 
            // pnlTopSeparator
            // 
            this.pnlTopSeparator.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            resources.ApplyResources(this.pnlTopSeparator, "pnlTopSeparator");
            this.pnlTopSeparator.Name = "pnlTopSeparator";
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblPhoneBookGroup);
            resources.ApplyResources(this.pnlTitle, "pnlTitle");
            this.pnlTitle.Name = "pnlTitle";
            // 
            // lblPhoneBookGroup
            // 
            this.lblPhoneBookGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.lblPhoneBookGroup.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            resources.ApplyResources(this.lblPhoneBookGroup, "lblPhoneBookGroup");
            this.lblPhoneBookGroup.ForeColor = System.Drawing.Color.White;
            this.lblPhoneBookGroup.Name = "lblPhoneBookGroup";
            // 
            // grpBoxSeparator2
            // 
            resources.ApplyResources(this.grpBoxSeparator2, "grpBoxSeparator2");
            this.grpBoxSeparator2.Name = "grpBoxSeparator2";
            this.grpBoxSeparator2.TabStop = false;
            // 
            // GroupConfigurationForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupConfigurationForm";
            this.ShowInTaskbar = false;
            this.Click += new System.EventHandler(this.removeButton_Click);
            this.mainPanel.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
