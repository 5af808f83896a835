/*
 * A Windows Forms control that lists the printer's information pages: configuration, demo, PCL,
 * PCL XL and PostScript font lists, supplies status and menu structure. Each page has a Print
 * button. The device constructor reads the device's static tree once. For each page it either
 * stores the page identifier or removes the page's panel when the tree does not mark it as
 * specified. It then fills all label and button text from the view processor's string factory,
 * mirroring the layout for Arabic or Hebrew UI cultures. Every Print click goes through
 * InternalRequest, which either has AppUtilities print the page directly or sends the stored
 * identifier as a "SpecialPage" dynamic element, and then reports the outcome through
 * checkForError.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.Localization;
using TMGDevelopment.Windows;
using Toolkit.InternalPageHandling;
using Toolkit.EWS.Xml.Static;
using Toolkit.ErrorHandling;
using System.Text;
using System.Drawing.Design;
using Toolkit.FrameworkTools;
using System.Threading;
using System.Globalization;

namespace Toolkit.TeldeDex {
  /// <summary>
  /// This is the UC used for print info page controls
  /// </summary>
  public class PrintInfoPagesControl:UserControl, IPrintablePage, IDeviceError {
    private ClientDevice _theDevice;
    /// <summary>
    /// Holds the error text returned by the StaticTree call in the device constructor;
    /// RetrieveError hands it out unchanged.
    /// </summary>
    private String _error;
    /// <summary>
    /// Each page identifier comes from the static tree and is sent as text by its Print button; it
    /// stays 0 when the page is not specified or the tree could not be read.
    /// </summary>
    private sbyte _configPage = 0;
    private sbyte _demoPage = 0;
    private sbyte _pclPage = 0;
    private sbyte _pclXLPage = 0;
    private sbyte _postScriptPage = 0;
    private sbyte _suppliesPage = 0;
    private sbyte _menuPage = 0;
    /// <summary>
    /// Owns designer components such as printForm, which is created with this container so that
    /// Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label_Menu;
    private System.Windows.Forms.Label label_MenuBold;
    private System.Windows.Forms.Label label_Supplies;
    private System.Windows.Forms.Label label_SuppliesBold;
    private System.Windows.Forms.Label label_Postscript;
    private System.Windows.Forms.Label label_PostscriptBold;
    private System.Windows.Forms.Label label_PCLXL;
    private System.Windows.Forms.Label label_PCLXLBold;
    private System.Windows.Forms.Label label_Demo;
    private System.Windows.Forms.Label label_DemoBold;
    private System.Windows.Forms.Label label_Config;
    private System.Windows.Forms.Label label_ConfigBold;
    private System.Windows.Forms.Label label_PrintInfoDescription;
    private System.Windows.Forms.PrintDialog printDialog;
    /// <summary>
    /// Prints mainPanel as its body; printDialog.Document points at it, so the dialog's printer
    /// choice applies to this document.
    /// </summary>
    private TMGDevelopment.Windows.Forms.PrintForm printForm;
    private Toolkit.FrameworkTools.RTLPanel mainPanel;
    private System.Windows.Forms.Label lblPCLFontListNote;
    private System.Windows.Forms.Label lblPCLFontList;
    private Toolkit.FrameworkTools.OOVButton button_PrintConfig;
    private Toolkit.FrameworkTools.OOVButton button_PrintDemo;
    private Toolkit.FrameworkTools.OOVButton btnPCLFontListPrint;
    private Toolkit.FrameworkTools.OOVButton button_PrintPCLXL;
    private Toolkit.FrameworkTools.OOVButton button_PrintPostScript;
    private Toolkit.FrameworkTools.OOVButton button_PrintSupplies;
    private Toolkit.FrameworkTools.OOVButton button_PrintMenu;
    /// <summary>
    /// Parent of the per-page panels; the device constructor removes the panels of unsupported
    /// pages from it, and the remaining panels keep their designer order.
    /// </summary>
    private System.Windows.Forms.Panel panel4;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintInfoDescription;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintConfigurationPage;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintDemoPage;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintPCLFontList;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintPCLXLFontList;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintPostscriptFontList;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintMenuReport;
    private Toolkit.FrameworkTools.RTLPanel panel_PrintSuppliesPage;
    /// <summary>
    /// Assigned only in the device constructor; with the parameterless constructor it stays null,
    /// and every click handler and PrintPage would then fail on GetString.
    /// </summary>
    private StringFactory _resourceMgr;

    /// <summary>
    /// Constructor
    /// </summary>
    public PrintInfoPagesControl() {
      // Creates all child controls, so the device constructor, which chains here through this(),
      // can safely set their properties afterwards.
      InitializeComponent();
    }

    /// <summary>
    /// Constructor with specified device
    /// </summary>
    /// <param name="device">the specified device</param>
    public PrintInfoPagesControl(ClientDevice device)
      : this() {
      _theDevice = device;
      // The device indexer must return a ViewProcessor under this key, otherwise the cast throws
      // before any text is set.
      ViewProcessor viewProcessor = (ViewProcessor)device["ViewProcessor"];
      _resourceMgr = viewProcessor.StringFactory;
      CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
      // Only the two-letter language is compared, so "ar-SA" or "he-IL" both give mirrored panels
      // and right-to-left labels and buttons, while every other culture keeps the designer layout.
      if (culture.TwoLetterISOLanguageName.Equals("ar") || culture.TwoLetterISOLanguageName.Equals("he")) {
        mainPanel.Mirrored = true;
        panel_PrintInfoDescription.Mirrored = true;
        panel_PrintConfigurationPage.Mirrored = true;
        panel_PrintDemoPage.Mirrored = true;
        panel_PrintPCLFontList.Mirrored = true;
        panel_PrintPCLXLFontList.Mirrored = true;
        panel_PrintPostscriptFontList.Mirrored = true;
        panel_PrintMenuReport.Mirrored = true;
        panel_PrintSuppliesPage.Mirrored = true;
        label_Menu.RightToLeft = RightToLeft.Yes;
        label_MenuBold.RightToLeft = RightToLeft.Yes;
        label_Supplies.RightToLeft = RightToLeft.Yes;
        label_SuppliesBold.RightToLeft = RightToLeft.Yes;
        label_Postscript.RightToLeft = RightToLeft.Yes;
        label_PostscriptBold.RightToLeft = RightToLeft.Yes;
        label_PCLXL.RightToLeft = RightToLeft.Yes;
        label_PCLXLBold.RightToLeft = RightToLeft.Yes;
        label_Demo.RightToLeft = RightToLeft.Yes;
        label_DemoBold.RightToLeft = RightToLeft.Yes;
        label_Config.RightToLeft = RightToLeft.Yes;
        label_ConfigBold.RightToLeft = RightToLeft.Yes;
        label_PrintInfoDescription.RightToLeft = RightToLeft.Yes;
        btnPCLFontListPrint.RightToLeft = RightToLeft.Yes;
        button_PrintConfig.RightToLeft = RightToLeft.Yes;
        button_PrintDemo.RightToLeft = RightToLeft.Yes;
        button_PrintMenu.RightToLeft = RightToLeft.Yes;
        button_PrintPCLXL.RightToLeft = RightToLeft.Yes;
        button_PrintPostScript.RightToLeft = RightToLeft.Yes;
        button_PrintSupplies.RightToLeft = RightToLeft.Yes;
      }

      // Cleared first so that RetrieveError reports only what this StaticTree call puts into the
      // out parameter.
      _error = null;
      StaticTree staticTree = device.StaticTree(out _error);

      // When no tree comes back, none of the panels are removed and every page identifier stays at
      // 0.
      if (staticTree != null) {
        // Each page follows the same pattern: if its Specified flag is set, the tree's value
        // becomes the identifier, for example 3 for the configuration page; otherwise its panel is
        // taken out of panel4 so no Print button is shown.
        if (staticTree.PrintInfoPagesSupport.ConfigPageSpecified) {
          _configPage = staticTree.PrintInfoPagesSupport.ConfigPage;
        } else {
          panel4.Controls.Remove(panel_PrintConfigurationPage);
        }

        if (staticTree.PrintInfoPagesSupport.DemoPageSpecified) {
          _demoPage = staticTree.PrintInfoPagesSupport.DemoPage;
        } else {
          panel4.Controls.Remove(panel_PrintDemoPage);
        }

        if (staticTree.PrintInfoPagesSupport.PCLFontListSpecified) {
          _pclPage = staticTree.PrintInfoPagesSupport.PCLFontList;
        } else {
          panel4.Controls.Remove(panel_PrintPCLFontList);
        }

        if (staticTree.PrintInfoPagesSupport.PclXLFontListSpecified) {
          _pclXLPage = staticTree.PrintInfoPagesSupport.PclXLFontList;
        } else {
          panel4.Controls.Remove(panel_PrintPCLXLFontList);
        }

        if (staticTree.PrintInfoPagesSupport.PSFontListSpecified) {
          _postScriptPage = staticTree.PrintInfoPagesSupport.PSFontList;
        } else {
          panel4.Controls.Remove(panel_PrintPostscriptFontList);
        }

        if (staticTree.PrintInfoPagesSupport.SuppliesStatusReportSpecified) {
          _suppliesPage = staticTree.PrintInfoPagesSupport.SuppliesStatusReport;
        } else {
          panel4.Controls.Remove(panel_PrintSuppliesPage);
        }

        if (staticTree.PrintInfoPagesSupport.MenuStructureSpecified) {
          _menuPage = staticTree.PrintInfoPagesSupport.MenuStructure;
        } else {
          panel4.Controls.Remove(panel_PrintMenuReport);
        }
      }

      // Texts are filled even for panels removed above; the bold labels and the buttons get
      // separate accessible names with a "_508" key, while description labels reuse their visible
      // text.
      label_PrintInfoDescription.Text = _resourceMgr.GetString("res_Special_Pages_descr");
      label_ConfigBold.Text = _resourceMgr.GetString("res_Print_Configuration");
      label_ConfigBold.AccessibleName = _resourceMgr.GetString("res_Print_Configuration_508");
      label_Config.Text = _resourceMgr.GetString("res_Config_descr");
      label_Config.AccessibleName = _resourceMgr.GetString("res_Config_descr");
      label_DemoBold.Text = _resourceMgr.GetString("res_Print_Demo");
      label_DemoBold.AccessibleName = _resourceMgr.GetString("res_Print_Demo_508");
      label_Demo.Text = _resourceMgr.GetString("res_Demo_descr");
      label_Demo.AccessibleName = _resourceMgr.GetString("res_Demo_descr");
      lblPCLFontList.Text = _resourceMgr.GetString("res_Print_PCL_Font_List");
      lblPCLFontList.AccessibleName = _resourceMgr.GetString("res_Print_PCL_Font_List_508");
      lblPCLFontListNote.Text = _resourceMgr.GetString("res_PCL_Font_descr");
      lblPCLFontListNote.AccessibleName = _resourceMgr.GetString("res_PCL_Font_descr");
      label_PCLXLBold.Text = _resourceMgr.GetString("res_Print_PCLXL_Font_List");
      label_PCLXLBold.AccessibleName = _resourceMgr.GetString("res_Print_PCLXL_Font_List_508");
      label_PCLXL.Text = _resourceMgr.GetString("res_PCLXL_Font_descr");
      label_PCLXL.AccessibleName = _resourceMgr.GetString("res_PCLXL_Font_descr");
      label_Postscript.Text = _resourceMgr.GetString("res_PS_Font_descr");
      label_Postscript.AccessibleName = _resourceMgr.GetString("res_PS_Font_descr");
      label_PostscriptBold.Text = _resourceMgr.GetString("res_Print_PostScript_Font_List");
      label_PostscriptBold.AccessibleName = _resourceMgr.GetString("res_Print_PostScript_Font_List_508");
      label_SuppliesBold.Text = _resourceMgr.GetString("res_Print_Supplies_Page");
      label_SuppliesBold.AccessibleName = _resourceMgr.GetString("res_Print_Supplies_Page_508");
      label_Supplies.Text = _resourceMgr.GetString("res_Supplies_Page_descr");
      label_Supplies.AccessibleName = _resourceMgr.GetString("res_Supplies_Page_descr");
      label_MenuBold.Text = _resourceMgr.GetString("res_Print_Menu_Struct");
      label_MenuBold.AccessibleName = _resourceMgr.GetString("res_Print_Menu_Struct_508");
      label_Menu.Text = _resourceMgr.GetString("res_Menu_Struct_descr");
      label_Menu.AccessibleName = _resourceMgr.GetString("res_Menu_Struct_descr");
      button_PrintConfig.Text = _resourceMgr.GetString("res_Button_Print");
      button_PrintConfig.AccessibleName = _resourceMgr.GetString("res_Print_Config_Button_508");
      button_PrintDemo.Text = _resourceMgr.GetString("res_Button_Print");
      button_PrintDemo.AccessibleName = _resourceMgr.GetString("res_Print_Demo_Button_508");
      btnPCLFontListPrint.Text = _resourceMgr.GetString("res_Button_Print");
      btnPCLFontListPrint.AccessibleName = _resourceMgr.GetString("res_Print_PCL_Font_List_Button_508");
      button_PrintPCLXL.Text = _resourceMgr.GetString("res_Button_Print");
      button_PrintPCLXL.AccessibleName = _resourceMgr.GetString("res_Print_PCLXL_Font_List_Button_508");
      button_PrintPostScript.Text = _resourceMgr.GetString("res_Button_Print");
      button_PrintPostScript.AccessibleName = _resourceMgr.GetString("res_Print_PostScript_Font_List_Button_508");
      button_PrintSupplies.Text = _resourceMgr.GetString("res_Button_Print");
      button_PrintSupplies.AccessibleName = _resourceMgr.GetString("res_Print_Supplies_Page_Button_508");
      button_PrintMenu.Text = _resourceMgr.GetString("res_Button_Print");
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      // Only managed designer components are released here; the base class then disposes the
      // control and its children.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintInfoPagesControl));
      this.printDialog = new System.Windows.Forms.PrintDialog();
      this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panel_PrintMenuReport = new Toolkit.FrameworkTools.RTLPanel();
      this.button_PrintMenu = new Toolkit.FrameworkTools.OOVButton();
      this.label_MenuBold = new System.Windows.Forms.Label();
      this.label_Menu = new System.Windows.Forms.Label();
      this.panel_PrintSuppliesPage = new Toolkit.FrameworkTools.RTLPanel();
      this.button_PrintSupplies = new Toolkit.FrameworkTools.OOVButton();
      this.label_Supplies = new System.Windows.Forms.Label();
      this.label_SuppliesBold = new System.Windows.Forms.Label();
      this.panel_PrintPostscriptFontList = new Toolkit.FrameworkTools.RTLPanel();
      this.button_PrintPostScript = new Toolkit.FrameworkTools.OOVButton();
      this.label_PostscriptBold = new System.Windows.Forms.Label();
      this.label_Postscript = new System.Windows.Forms.Label();
      this.panel_PrintPCLXLFontList = new Toolkit.FrameworkTools.RTLPanel();
      this.button_PrintPCLXL = new Toolkit.FrameworkTools.OOVButton();
      this.label_PCLXLBold = new System.Windows.Forms.Label();
      this.label_PCLXL = new System.Windows.Forms.Label();
      this.panel_PrintPCLFontList = new Toolkit.FrameworkTools.RTLPanel();
      this.btnPCLFontListPrint = new Toolkit.FrameworkTools.OOVButton();
      this.lblPCLFontListNote = new System.Windows.Forms.Label();
      this.lblPCLFontList = new System.Windows.Forms.Label();
      this.panel_PrintDemoPage = new Toolkit.FrameworkTools.RTLPanel();
      this.button_PrintDemo = new Toolkit.FrameworkTools.OOVButton();
      this.label_Demo = new System.Windows.Forms.Label();
      this.label_DemoBold = new System.Windows.Forms.Label();
      this.panel_PrintConfigurationPage = new Toolkit.FrameworkTools.RTLPanel();
      this.button_PrintConfig = new Toolkit.FrameworkTools.OOVButton();
      this.label_Config = new System.Windows.Forms.Label();
      this.label_ConfigBold = new System.Windows.Forms.Label();
      this.panel_PrintInfoDescription = new Toolkit.FrameworkTools.RTLPanel();
      this.label_PrintInfoDescription = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
      this.mainPanel.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel_PrintMenuReport.SuspendLayout();
      this.panel_PrintSuppliesPage.SuspendLayout();
      this.panel_PrintPostscriptFontList.SuspendLayout();
      this.panel_PrintPCLXLFontList.SuspendLayout();
      this.panel_PrintPCLFontList.SuspendLayout();
      this.panel_PrintDemoPage.SuspendLayout();
      this.panel_PrintConfigurationPage.SuspendLayout();
      this.panel_PrintInfoDescription.SuspendLayout();
      this.SuspendLayout();
      // 
      // printDialog
      // 
      this.printDialog.Document = this.printForm;
      // 
      // mainPanel
      // 
      resources.ApplyResources(this.mainPanel, "mainPanel");
      this.mainPanel.BackColor = System.Drawing.Color.White;
      this.mainPanel.Controls.Add(this.panel4);
      this.mainPanel.Controls.Add(this.panel2);
      this.mainPanel.Name = "mainPanel";
      // 
      // panel4
      // 
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.BackColor = System.Drawing.Color.White;
      this.panel4.Controls.Add(this.panel_PrintMenuReport);
      this.panel4.Controls.Add(this.panel_PrintSuppliesPage);
      this.panel4.Controls.Add(this.panel_PrintPostscriptFontList);
      this.panel4.Controls.Add(this.panel_PrintPCLXLFontList);
      this.panel4.Controls.Add(this.panel_PrintPCLFontList);
      this.panel4.Controls.Add(this.panel_PrintDemoPage);
      this.panel4.Controls.Add(this.panel_PrintConfigurationPage);
      this.panel4.Controls.Add(this.panel_PrintInfoDescription);
      this.panel4.Name = "panel4";
      // 
      // panel_PrintMenuReport
      // 
      this.panel_PrintMenuReport.BackColor = System.Drawing.Color.White;
      this.panel_PrintMenuReport.Controls.Add(this.button_PrintMenu);
      this.panel_PrintMenuReport.Controls.Add(this.label_MenuBold);
      this.panel_PrintMenuReport.Controls.Add(this.label_Menu);
      resources.ApplyResources(this.panel_PrintMenuReport, "panel_PrintMenuReport");
      this.panel_PrintMenuReport.Name = "panel_PrintMenuReport";
      // 
      // button_PrintMenu
      // 
      this.button_PrintMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.button_PrintMenu.BackColor = System.Drawing.Color.White;
      this.button_PrintMenu.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.button_PrintMenu, "button_PrintMenu");
      this.button_PrintMenu.ForeColor = System.Drawing.Color.White;
      this.button_PrintMenu.Name = "button_PrintMenu";
      this.button_PrintMenu.UseVisualStyleBackColor = false;
      this.button_PrintMenu.Click += new System.EventHandler(this.button_PrintMenu_Click);
      // 
      // label_MenuBold
      // 
      this.label_MenuBold.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_MenuBold, "label_MenuBold");
      this.label_MenuBold.Name = "label_MenuBold";
      // 
      // label_Menu
      // 
      this.label_Menu.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_Menu, "label_Menu");
      this.label_Menu.Name = "label_Menu";
      // 
      // panel_PrintSuppliesPage
      // 
      this.panel_PrintSuppliesPage.BackColor = System.Drawing.Color.White;
      this.panel_PrintSuppliesPage.Controls.Add(this.button_PrintSupplies);
      this.panel_PrintSuppliesPage.Controls.Add(this.label_Supplies);
      this.panel_PrintSuppliesPage.Controls.Add(this.label_SuppliesBold);
      resources.ApplyResources(this.panel_PrintSuppliesPage, "panel_PrintSuppliesPage");
      this.panel_PrintSuppliesPage.Name = "panel_PrintSuppliesPage";
      // 
      // button_PrintSupplies
      // 
      this.button_PrintSupplies.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.button_PrintSupplies.BackColor = System.Drawing.Color.White;
      this.button_PrintSupplies.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.button_PrintSupplies, "button_PrintSupplies");
      this.button_PrintSupplies.ForeColor = System.Drawing.Color.White;
      this.button_PrintSupplies.Name = "button_PrintSupplies";
      this.button_PrintSupplies.UseVisualStyleBackColor = false;
      this.button_PrintSupplies.Click += new System.EventHandler(this.button_PrintSupplies_Click);
      // 
      // label_Supplies
      // 
      this.label_Supplies.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_Supplies, "label_Supplies");
      this.label_Supplies.Name = "label_Supplies";
      // 
      // label_SuppliesBold
      // 
      this.label_SuppliesBold.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_SuppliesBold, "label_SuppliesBold");
      this.label_SuppliesBold.Name = "label_SuppliesBold";
      // 
      // panel_PrintPostscriptFontList
      // 
      this.panel_PrintPostscriptFontList.BackColor = System.Drawing.Color.White;
      this.panel_PrintPostscriptFontList.Controls.Add(this.button_PrintPostScript);
      this.panel_PrintPostscriptFontList.Controls.Add(this.label_PostscriptBold);
      this.panel_PrintPostscriptFontList.Controls.Add(this.label_Postscript);
      resources.ApplyResources(this.panel_PrintPostscriptFontList, "panel_PrintPostscriptFontList");
      this.panel_PrintPostscriptFontList.Name = "panel_PrintPostscriptFontList";
      // 
      // button_PrintPostScript
      // 
      this.button_PrintPostScript.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.button_PrintPostScript.BackColor = System.Drawing.Color.White;
      this.button_PrintPostScript.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.button_PrintPostScript, "button_PrintPostScript");
      this.button_PrintPostScript.ForeColor = System.Drawing.Color.White;
      this.button_PrintPostScript.Name = "button_PrintPostScript";
      this.button_PrintPostScript.UseVisualStyleBackColor = false;
      this.button_PrintPostScript.Click += new System.EventHandler(this.button_PrintPostScript_Click);
      // 
      // label_PostscriptBold
      // 
      this.label_PostscriptBold.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_PostscriptBold, "label_PostscriptBold");
      this.label_PostscriptBold.Name = "label_PostscriptBold";
      // 
      // label_Postscript
      // 
      this.label_Postscript.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_Postscript, "label_Postscript");
      this.label_Postscript.Name = "label_Postscript";
      // 
      // panel_PrintPCLXLFontList
      // 
      this.panel_PrintPCLXLFontList.BackColor = System.Drawing.Color.White;
      this.panel_PrintPCLXLFontList.Controls.Add(this.button_PrintPCLXL);
      this.panel_PrintPCLXLFontList.Controls.Add(this.label_PCLXLBold);
      this.panel_PrintPCLXLFontList.Controls.Add(this.label_PCLXL);
      resources.ApplyResources(this.panel_PrintPCLXLFontList, "panel_PrintPCLXLFontList");
      this.panel_PrintPCLXLFontList.Name = "panel_PrintPCLXLFontList";
      // 
      // button_PrintPCLXL
      // 
      this.button_PrintPCLXL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.button_PrintPCLXL.BackColor = System.Drawing.Color.White;
      this.button_PrintPCLXL.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.button_PrintPCLXL, "button_PrintPCLXL");
      this.button_PrintPCLXL.ForeColor = System.Drawing.Color.White;
      this.button_PrintPCLXL.Name = "button_PrintPCLXL";
      this.button_PrintPCLXL.UseVisualStyleBackColor = false;
      this.button_PrintPCLXL.Click += new System.EventHandler(this.button_PrintPCLXL_Click);
      // 
      // label_PCLXLBold
      // 
      this.label_PCLXLBold.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_PCLXLBold, "label_PCLXLBold");
      this.label_PCLXLBold.Name = "label_PCLXLBold";
      // 
      // label_PCLXL
      // 
      this.label_PCLXL.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_PCLXL, "label_PCLXL");
      this.label_PCLXL.Name = "label_PCLXL";
      // 
      // panel_PrintPCLFontList
      // 
      this.panel_PrintPCLFontList.BackColor = System.Drawing.Color.White;
      this.panel_PrintPCLFontList.Controls.Add(this.btnPCLFontListPrint);
      this.panel_PrintPCLFontList.Controls.Add(this.lblPCLFontListNote);
      this.panel_PrintPCLFontList.Controls.Add(this.lblPCLFontList);
      resources.ApplyResources(this.panel_PrintPCLFontList, "panel_PrintPCLFontList");
      this.panel_PrintPCLFontList.Name = "panel_PrintPCLFontList";
      // 
      // btnPCLFontListPrint
      // 
      this.btnPCLFontListPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnPCLFontListPrint.BackColor = System.Drawing.Color.White;
      this.btnPCLFontListPrint.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.btnPCLFontListPrint, "btnPCLFontListPrint");
      this.btnPCLFontListPrint.ForeColor = System.Drawing.Color.White;
      this.btnPCLFontListPrint.Name = "btnPCLFontListPrint";
      this.btnPCLFontListPrint.UseVisualStyleBackColor = false;
      this.btnPCLFontListPrint.Click += new System.EventHandler(this.btnPCLFontListPrint_Click);
      // 
      // lblPCLFontListNote
      // 
      this.lblPCLFontListNote.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.lblPCLFontListNote, "lblPCLFontListNote");
      this.lblPCLFontListNote.Name = "lblPCLFontListNote";
      // 
      // lblPCLFontList
      // 
      this.lblPCLFontList.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.lblPCLFontList, "lblPCLFontList");
      this.lblPCLFontList.Name = "lblPCLFontList";
      // 
      // panel_PrintDemoPage
      // 
      this.panel_PrintDemoPage.BackColor = System.Drawing.Color.White;
      this.panel_PrintDemoPage.Controls.Add(this.button_PrintDemo);
      this.panel_PrintDemoPage.Controls.Add(this.label_Demo);
      this.panel_PrintDemoPage.Controls.Add(this.label_DemoBold);
      resources.ApplyResources(this.panel_PrintDemoPage, "panel_PrintDemoPage");
      this.panel_PrintDemoPage.Name = "panel_PrintDemoPage";
      // 
      // button_PrintDemo
      // 
      this.button_PrintDemo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.button_PrintDemo.BackColor = System.Drawing.Color.White;
      this.button_PrintDemo.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.button_PrintDemo, "button_PrintDemo");
      this.button_PrintDemo.ForeColor = System.Drawing.Color.White;
      this.button_PrintDemo.Name = "button_PrintDemo";
      this.button_PrintDemo.UseVisualStyleBackColor = false;
      this.button_PrintDemo.Click += new System.EventHandler(this.button_PrintDemo_Click);
      // 
      // label_Demo
      // 
      this.label_Demo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_Demo, "label_Demo");
      this.label_Demo.Name = "label_Demo";
      // 
      // label_DemoBold
      // 
      this.label_DemoBold.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_DemoBold, "label_DemoBold");
      this.label_DemoBold.Name = "label_DemoBold";
      // 
      // panel_PrintConfigurationPage
      // 
      this.panel_PrintConfigurationPage.BackColor = System.Drawing.Color.White;
      this.panel_PrintConfigurationPage.Controls.Add(this.button_PrintConfig);
      this.panel_PrintConfigurationPage.Controls.Add(this.label_Config);
      this.panel_PrintConfigurationPage.Controls.Add(this.label_ConfigBold);
      resources.ApplyResources(this.panel_PrintConfigurationPage, "panel_PrintConfigurationPage");
      this.panel_PrintConfigurationPage.Name = "panel_PrintConfigurationPage";
      // 
      // button_PrintConfig
      // 
      this.button_PrintConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.button_PrintConfig.BackColor = System.Drawing.Color.White;
      this.button_PrintConfig.Cursor = System.Windows.Forms.Cursors.Hand;
      resources.ApplyResources(this.button_PrintConfig, "button_PrintConfig");
      this.button_PrintConfig.ForeColor = System.Drawing.Color.White;
      this.button_PrintConfig.Name = "button_PrintConfig";
      this.button_PrintConfig.UseVisualStyleBackColor = false;
      this.button_PrintConfig.Click += new System.EventHandler(this.button_PrintConfig_Click);
      // 
      // label_Config
      // 
      this.label_Config.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_Config, "label_Config");
      this.label_Config.Name = "label_Config";
      // 
      // label_ConfigBold
      // 
      this.label_ConfigBold.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_ConfigBold, "label_ConfigBold");
      this.label_ConfigBold.Name = "label_ConfigBold";
      // 
      // panel_PrintInfoDescription
      // 
      this.panel_PrintInfoDescription.BackColor = System.Drawing.Color.White;
      this.panel_PrintInfoDescription.Controls.Add(this.label_PrintInfoDescription);
      resources.ApplyResources(this.panel_PrintInfoDescription, "panel_PrintInfoDescription");
      this.panel_PrintInfoDescription.Name = "panel_PrintInfoDescription";
      // 
      // label_PrintInfoDescription
      // 
      this.label_PrintInfoDescription.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
      resources.ApplyResources(this.label_PrintInfoDescription, "label_PrintInfoDescription");
      this.label_PrintInfoDescription.Name = "label_PrintInfoDescription";
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // printForm
      // 
      this.printForm.BodyContainer = this.mainPanel;
      // 
      // PrintInfoPagesControl
      // 
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
      this.Controls.Add(this.mainPanel);
      this.Name = "PrintInfoPagesControl";
      resources.ApplyResources(this, "$this");
      this.mainPanel.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel_PrintMenuReport.ResumeLayout(false);
      this.panel_PrintSuppliesPage.ResumeLayout(false);
      this.panel_PrintPostscriptFontList.ResumeLayout(false);
      this.panel_PrintPCLXLFontList.ResumeLayout(false);
      this.panel_PrintPCLFontList.ResumeLayout(false);
      this.panel_PrintDemoPage.ResumeLayout(false);
      this.panel_PrintConfigurationPage.ResumeLayout(false);
      this.panel_PrintInfoDescription.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private void printInfoLabel_Paint(object sender, PaintEventArgs e) {

    }

    /// <summary>
    /// Sends one print request for a page. If AppUtilities reports that the device supports the
    /// internal page type, it prints it directly and a false result becomes error code "911".
    /// Otherwise it writes keyValue=pageValue as a dynamic element, for example SpecialPage=3, and
    /// takes the error from that call. Either way, checkForError shows a message titled with the
    /// device model.
    /// </summary>
    private void InternalRequest(string keyValue, string pageValue, AppUtilities.INTERNAL_PAGE_TYPES pageType, String message) {
      NameValueCollection queryCollection = new NameValueCollection();
      string error = null;
      // Direct internal printing takes priority; the stored page identifier is used only on the
      // dynamic element path.
      if (AppUtilities.SupportInternalPage(_theDevice, pageType) == true) {
        if (!AppUtilities.PrintInternalPage(_theDevice, pageType)) {
          error = "911";
        }
      } else {
        queryCollection.Add(keyValue, pageValue);
        // A null error after this call is treated as success by checkForError.
        AppUtilities.SetDynamicElements(_theDevice, queryCollection, out error);
      }
      checkForError(error, _theDevice.Model, message);
    }

    /// <summary>
    /// Every Print handler passes the same "SpecialPage" key with its stored sbyte identifier as
    /// decimal text, its page type and its localized success message; a negative identifier such as
    /// -1 is sent as "-1".
    /// </summary>
    private void button_PrintConfig_Click(object sender, System.EventArgs e) {
      InternalRequest("SpecialPage", _configPage.ToString(), AppUtilities.INTERNAL_PAGE_TYPES.CONFIG, _resourceMgr.GetString("res_config_printing"));
    }

    private void button_PrintDemo_Click(object sender, System.EventArgs e) {
      InternalRequest("SpecialPage", _demoPage.ToString(), AppUtilities.INTERNAL_PAGE_TYPES.DEMO, _resourceMgr.GetString("res_demo_printing"));
    }

    private void btnPCLFontListPrint_Click(object sender, System.EventArgs e) {
      InternalRequest("SpecialPage", _pclPage.ToString(), AppUtilities.INTERNAL_PAGE_TYPES.PCL_FONT, _resourceMgr.GetString("res_PCL_font_printing"));
    }

    private void button_PrintPCLXL_Click(object sender, System.EventArgs e) {
      InternalRequest("SpecialPage", _pclXLPage.ToString(), AppUtilities.INTERNAL_PAGE_TYPES.PCLXL_FONT, _resourceMgr.GetString("res_PCLXL_font_printing"));
    }

    private void button_PrintPostScript_Click(object sender, System.EventArgs e) {
      InternalRequest("SpecialPage", _postScriptPage.ToString(), AppUtilities.INTERNAL_PAGE_TYPES.PS_FONT, _resourceMgr.GetString("res_PS_font_printing"));
    }

    private void button_PrintSupplies_Click(object sender, System.EventArgs e) {
      InternalRequest("SpecialPage", _suppliesPage.ToString(), AppUtilities.INTERNAL_PAGE_TYPES.SUPPLY, _resourceMgr.GetString("res_supplies_printing"));
    }

    private void button_PrintMenu_Click(object sender, System.EventArgs e) {
      InternalRequest("SpecialPage", _menuPage.ToString(), AppUtilities.INTERNAL_PAGE_TYPES.MENU, _resourceMgr.GetString("res_menu_printing"));
    }

    /// <summary>
    /// Prints the control's own screen content, not a device page: after the user confirms the
    /// print dialog, printForm renders mainPanel with a localized header on the chosen printer.
    /// </summary>
    private void PrintPrintInfoPagesControl() {
      printDialog.UseEXDialog = true;
      if (printDialog.ShowDialog() == DialogResult.OK) {
        // StandardPrintController prints without the status dialog that the default controller
        // shows.
        printForm.PrintController = new StandardPrintController();
        printForm.HeaderContainer = new PrintHeader(_resourceMgr.GetString("res_Pr_Infor_Pages"));
        printForm.PrinterSettings = printDialog.PrinterSettings;

        // A failure during printing is only written to the debug log at runtime-exception level;
        // the user sees no message and the exception is not rethrown.
        try {
          printForm.Print();
        } catch (Exception exp) {
          Tools.Utilities.DebugOutput.WriteLine("PrintInfoPagesControl.PrintPrintInfoPagesControl(): {0}",
            (byte)Tools.Utilities.DebugOutput.LogLevel.RUNTIME_EXCEPTION,
            new object[] {exp.Message});
        }
      }
    }

    /// <summary>
    /// A non-null error must be numeric text, because int.Parse throws a FormatException otherwise;
    /// the parsed code and model name go to ErrorManager. A null error shows an information box
    /// with the model name as title and the success message as text.
    /// </summary>
    private void checkForError(String error, String modelName, String successMessage) {
      if (error != null) {
        ErrorManager.ShowAndLogError(int.Parse(error), modelName);
      } else {
        OOVMessageBox.Show(modelName, successMessage,
                OOVMessageBoxButtons.Ok,
                OOVMessageBoxImageType.Information);
      }
    }

    #region IPrintablePage Members

    /// <summary>
    /// IPrintablePage entry point; it delegates to the dialog-driven print of this control's
    /// content.
    /// </summary>
    public void PrintPage() {
      PrintPrintInfoPagesControl();
    }

    #endregion

    #region IDeviceError Members

    /// <summary>
    /// IDeviceError entry point; returns whatever the static tree read left in _error, which stays
    /// null when the parameterless constructor was used.
    /// </summary>
    public string RetrieveError() {
      return _error;
    }

    #endregion
  }
}
