/*
 * Shows a page with localized "How do I" text and a button that opens a help topic, and can print
 * its main panel. The device-taking constructor gets the string factory from the device's
 * "ViewProcessor" entry, mirrors the layout for Arabic or Hebrew UI cultures, then fills in the
 * texts. Printing starts at PrintPage, which shows a print dialog and prints mainPanel under a
 * localized header. The button looks up the help file and topic id through DocumentationList.
 */
using System;
using System.Drawing;
using System.Data;
using System.Media;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Globalization;
using Tools;
using Tools.Utilities;

namespace Toolkit.TeldeDex
{
  public class HowDoI : UserControl, Toolkit.AppTools.IPrintablePage
  {
    #region  Member Variables
    private Toolkit.AppTools.StringFactory _resourceMgr;
    private Toolkit.DeviceEnumeration.ClientDevice _theDevice;
    #endregion
    private Toolkit.FrameworkTools.RTLPanel panelHowDoI;
    private PrintDialog printDialog;
    private TMGDevelopment.Windows.Forms.PrintForm printForm;
    private Toolkit.FrameworkTools.RTLPanel mainPanel;
    private Toolkit.FrameworkTools.OOVButton btnHowDoI;
    private Label lblHowDoIMsg;

    private Label lblPerformATask;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Only builds the controls; the device, string factory and texts are set by the other
    /// constructor.
    /// </summary>
    public HowDoI()
    {
      InitializeComponent();
    }

    public HowDoI(Toolkit.DeviceEnumeration.ClientDevice device)
      : this()
    {
      _theDevice = device;

      // The device entry is cast directly, so an entry of another type throws
      // InvalidCastException.
      Toolkit.AppTools.ViewProcessor viewProcessor = (Toolkit.AppTools.ViewProcessor)device["ViewProcessor"];
      _resourceMgr = viewProcessor.StringFactory;

      CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;

      // Only the two-letter language code is compared, so any regional variant such as ar-SA or
      // he-IL also mirrors both panels and sets right-to-left on the three text controls.
      if (currentCulture.TwoLetterISOLanguageName.Equals("ar") || currentCulture.TwoLetterISOLanguageName.Equals("he"))
      {
        mainPanel.Mirrored = true;
        panelHowDoI.Mirrored = true;

        lblHowDoIMsg.RightToLeft = RightToLeft.Yes;
        lblPerformATask.RightToLeft = RightToLeft.Yes;
        btnHowDoI.RightToLeft = RightToLeft.Yes;
      }
      WriteStrings(_resourceMgr);
    }

    #region Private Methods

    private void WriteStrings(Toolkit.AppTools.StringFactory resourceMgr)
    {
      // Each string is used for both Text and AccessibleName, so screen readers announce what is
      // shown.
      btnHowDoI.Text = resourceMgr.GetString("res_how_do_i");
      btnHowDoI.AccessibleName = resourceMgr.GetString("res_how_do_i");
      lblHowDoIMsg.Text = resourceMgr.GetString("res_how_do_i_msg");
      lblHowDoIMsg.AccessibleName = resourceMgr.GetString("res_how_do_i_msg");
      lblPerformATask.Text = resourceMgr.GetString("res_perform_a_task_title");
      lblPerformATask.AccessibleName = resourceMgr.GetString("res_perform_a_task_title");
    }

    #endregion

    #region Dispose

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary> 
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HowDoI));
      this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
      this.panelHowDoI = new Toolkit.FrameworkTools.RTLPanel();
      this.lblHowDoIMsg = new System.Windows.Forms.Label();
      this.lblPerformATask = new System.Windows.Forms.Label();
      this.btnHowDoI = new Toolkit.FrameworkTools.OOVButton();
      this.printDialog = new System.Windows.Forms.PrintDialog();
      this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
      this.mainPanel.SuspendLayout();
      this.panelHowDoI.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainPanel
      // 
      resources.ApplyResources(this.mainPanel, "mainPanel");
      this.mainPanel.BackColor = System.Drawing.Color.White;
      this.mainPanel.Controls.Add(this.panelHowDoI);
      this.mainPanel.Name = "mainPanel";
      // 
      // panelHowDoI
      // 
      resources.ApplyResources(this.panelHowDoI, "panelHowDoI");
      this.panelHowDoI.BackColor = System.Drawing.Color.White;
      this.panelHowDoI.Controls.Add(this.lblHowDoIMsg);
      this.panelHowDoI.Controls.Add(this.lblPerformATask);
      this.panelHowDoI.Controls.Add(this.btnHowDoI);
      this.panelHowDoI.Name = "panelHowDoI";
      // 
      // lblHowDoIMsg
      // 
      this.lblHowDoIMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.lblHowDoIMsg, "lblHowDoIMsg");
      this.lblHowDoIMsg.Name = "lblHowDoIMsg";
      // 
      // lblPerformATask
      // 
      this.lblPerformATask.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.lblPerformATask, "lblPerformATask");
      this.lblPerformATask.Name = "lblPerformATask";
      // 
      // btnHowDoI
      // 
      this.btnHowDoI.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnHowDoI.BackColor = System.Drawing.Color.White;
      this.btnHowDoI.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.btnHowDoI, "btnHowDoI");
      this.btnHowDoI.ForeColor = System.Drawing.Color.White;
      this.btnHowDoI.Name = "btnHowDoI";
      this.btnHowDoI.UseVisualStyleBackColor = false;
      this.btnHowDoI.Click += new System.EventHandler(this.btnInteractiveUG_Click);
      // 
      // printDialog
      // 
      this.printDialog.Document = this.printForm;
      // 
      // printForm
      // 
      this.printForm.BodyContainer = this.mainPanel;
      // 
      // HowDoI
      // 
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
      this.Controls.Add(this.mainPanel);
      this.Name = "HowDoI";
      resources.ApplyResources(this, "$this");
      this.mainPanel.ResumeLayout(false);
      this.panelHowDoI.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #region Print Support
    private void PrintUsersGuideControl()
    {
      printDialog.UseEXDialog = true;

      // If the dialog is cancelled, nothing is printed.
      if (printDialog.ShowDialog() == DialogResult.OK)
      {
        // StandardPrintController prints without showing a progress dialog.
        printForm.PrintController = new System.Drawing.Printing.StandardPrintController();
        printForm.HeaderContainer = new Toolkit.AppTools.PrintHeader(_resourceMgr.GetString("res_how_do_i_508"));
        printForm.PrinterSettings = printDialog.PrinterSettings;
        try
        {
          printForm.Print();
        }
        catch (Exception ex)
        {
          // Print errors are logged as a warning with only the message and are not rethrown, so
          // the user sees no error.
          DebugOutput.WriteLine("HowDoI.PrintUsersGuideControl(): {0}", (byte)DebugLevel.Warning, ex.Message);
        }
      }
    }

    public void PrintPage()
    {
      PrintUsersGuideControl();
    }
    #endregion

    private void btnInteractiveUG_Click(object sender, System.EventArgs e)
    {
      Toolkit.FrameworkUI.DocumentationList dlist = new Toolkit.FrameworkUI.DocumentationList(_theDevice);
      string doc = dlist.GetDocumentFileName();
      string id = dlist.GetTopicLink("HowDoI");
      // Help opens only when both the file name and the topic id are found; otherwise the click
      // does nothing.
      if (doc != null && id != null)
      {
        Help.ShowHelp(this, doc, HelpNavigator.TopicId, id);
      }
    }
  }
}
