namespace Toolkit.TeldeDex
{
    using System;

    public partial class PrintModesControl : System.Windows.Forms.UserControl, Toolkit.AppTools.IToolBarItems, Toolkit.AppTools.IPageSwitch, Toolkit.AppTools.IDeviceError, Toolkit.AppTools.INeedsHelp, Toolkit.AppTools.IRefreshable, Toolkit.AppTools.IPrintablePage
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintModesControl));
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.panel_MediaType_Tray = new Toolkit.FrameworkTools.RTLPanel();
            this.panel_MediaType_Content = new Toolkit.FrameworkTools.RTLPanel();
            this.panelBottom = new Toolkit.FrameworkTools.RTLPanel();
            this.panelApply = new Toolkit.FrameworkTools.RTLPanel();
            this.btnApply = new Toolkit.FrameworkTools.OOVButton();
            this.panel_RestoreModes = new Toolkit.FrameworkTools.RTLPanel();
            this.checkBox_Restore_Modes = new System.Windows.Forms.CheckBox();
            this.panel_MediaType_Tough = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Tough = new System.Windows.Forms.ComboBox();
            this.label_Tough = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Tough = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Tough = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Tough = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HeavyRough = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HeavyRough = new System.Windows.Forms.ComboBox();
            this.label_HeavyRough = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HeavyRough = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HeavyRough = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HeavyRough = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Rough = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Rough = new System.Windows.Forms.ComboBox();
            this.label_Rough = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Rough = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Rough = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Rough = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Recycled = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Recycled = new System.Windows.Forms.ComboBox();
            this.label_Recycled = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Recycled = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Recycled = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Recycled = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Bond = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Bond = new System.Windows.Forms.ComboBox();
            this.label_Bond = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Bond = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Bond = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Bond = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Colored = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Colored = new System.Windows.Forms.ComboBox();
            this.label_Colored = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Colored = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Colored = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Colored = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Prepunched = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Prepunched = new System.Windows.Forms.ComboBox();
            this.label_Prepunched = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Prepunched = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Prepunched = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Prepunched = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Preprinted = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Preprinted = new System.Windows.Forms.ComboBox();
            this.label_Preprinted = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Preprinted = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Preprinted = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Preprinted = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HeavyEnvelope = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HeavyEnvelope = new System.Windows.Forms.ComboBox();
            this.label_HeavyEnvelope = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HeavyEnvelope = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HeavyEnvelope = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HeavyEnvelope = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Envelope = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Envelope = new System.Windows.Forms.ComboBox();
            this.label_Envelope = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Envelope = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Envelope = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Envelope = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Letterhead = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Letterhead = new System.Windows.Forms.ComboBox();
            this.label_Letterhead = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Letterhead = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Letterhead = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Letterhead = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Labels = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Labels = new System.Windows.Forms.ComboBox();
            this.label_Labels = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Labels = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Labels = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Labels = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Transparency = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Transparency = new System.Windows.Forms.ComboBox();
            this.label_Transparency = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Transparency = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Transparency = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Transparency = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_CardGlossy = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_CardGlossy = new System.Windows.Forms.ComboBox();
            this.label_CardGlossy = new System.Windows.Forms.Label();
            this.comboBox_Fusing_CardGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_CardGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_CardGlossy = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_ExtraHeavyGlossy = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_ExtraHeavyGlossy = new System.Windows.Forms.ComboBox();
            this.label_ExtraHeavyGlossy = new System.Windows.Forms.Label();
            this.comboBox_Fusing_ExtraHeavyGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_ExtraHeavyGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_ExtraHeavyGlossy = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HeavyGlossy = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HeavyGlossy = new System.Windows.Forms.ComboBox();
            this.label_HeavyGlossy = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HeavyGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HeavyGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HeavyGlossy = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_MidWeightGlossy = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_MidWeightGlossy = new System.Windows.Forms.ComboBox();
            this.label_MidWeightGlossy = new System.Windows.Forms.Label();
            this.comboBox_Fusing_MidWeightGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_MidWeightGlossy = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_MidWeightGlossy = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_ExtraHeavy = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_ExtraHeavy = new System.Windows.Forms.ComboBox();
            this.label_ExtraHeavy = new System.Windows.Forms.Label();
            this.comboBox_Fusing_ExtraHeavy = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_ExtraHeavy = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_ExtraHeavy = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Heavy = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Heavy = new System.Windows.Forms.ComboBox();
            this.label_Heavy = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Heavy = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Heavy = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Heavy = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_MidWeight = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_MidWeight = new System.Windows.Forms.ComboBox();
            this.label_MidWeight = new System.Windows.Forms.Label();
            this.comboBox_Fusing_MidWeight = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_MidWeight = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_MidWeight = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Intermediate = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Intermediate = new System.Windows.Forms.ComboBox();
            this.label_Intermediate = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Intermediate = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Intermediate = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Intermediate = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Light = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Light = new System.Windows.Forms.ComboBox();
            this.label_Light = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Light = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Light = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Light = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPphoto220 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPphoto220 = new System.Windows.Forms.ComboBox();
            this.label_HPphoto220 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPphoto220 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPphoto220 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPphoto220 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPglossy220 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPglossy220 = new System.Windows.Forms.ComboBox();
            this.label_HPglossy220 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPglossy220 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPglossy220 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPglossy220 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPtriglossy160 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPtriglossy160 = new System.Windows.Forms.ComboBox();
            this.label_HPtriglossy160 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPtriglossy160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPtriglossy160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPtriglossy160 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPsuperglossy160 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPsuperglossy160 = new System.Windows.Forms.ComboBox();
            this.label_HPsuperglossy160 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPsuperglossy160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPsuperglossy160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPsuperglossy160 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPglossy160 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPglossy160 = new System.Windows.Forms.ComboBox();
            this.label_HPglossy160 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPglossy160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPglossy160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPglossy160 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPprofglossy130 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPprofglossy130 = new System.Windows.Forms.ComboBox();
            this.label_HPprofglossy130 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPprofglossy130 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPprofglossy130 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPprofglossy130 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPglossy130 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPglossy130 = new System.Windows.Forms.ComboBox();
            this.label_HPglossy130 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPglossy130 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPglossy130 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPglossy130 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPphotomatte200 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPphotomatte200 = new System.Windows.Forms.ComboBox();
            this.label_HPphotomatte200 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPphotomatte200 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPphotomatte200 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPphotomatte200 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPmatte200 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPmatte200 = new System.Windows.Forms.ComboBox();
            this.label_HPmatte200 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPmatte200 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPmatte200 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPmatte200 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPsupermatte160 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPsupermatte160 = new System.Windows.Forms.ComboBox();
            this.label_HPsupermatte160 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPsupermatte160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPsupermatte160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPsupermatte160 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPmatte160 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPmatte160 = new System.Windows.Forms.ComboBox();
            this.label_HPmatte160 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPmatte160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPmatte160 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPmatte160 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPmatte120 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPmatte120 = new System.Windows.Forms.ComboBox();
            this.label_HPmatte120 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPmatte120 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPmatte120 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPmatte120 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPmatte105 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPmatte105 = new System.Windows.Forms.ComboBox();
            this.label_HPmatte105 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPmatte105 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPmatte105 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPmatte105 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_HPmatte90 = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_HPmatte90 = new System.Windows.Forms.ComboBox();
            this.label_HPmatte90 = new System.Windows.Forms.Label();
            this.comboBox_Fusing_HPmatte90 = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_HPmatte90 = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_HPmatte90 = new System.Windows.Forms.ComboBox();
            this.panel_MediaType_Plain = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_DuplexTransfer_Plain = new System.Windows.Forms.ComboBox();
            this.label_Plain = new System.Windows.Forms.Label();
            this.comboBox_Fusing_Plain = new System.Windows.Forms.ComboBox();
            this.comboBox_Transfer_Plain = new System.Windows.Forms.ComboBox();
            this.comboBox_Toner_Plain = new System.Windows.Forms.ComboBox();
            this.panel_Header = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Toner = new System.Windows.Forms.Label();
            this.label_DuplexTransfer = new System.Windows.Forms.Label();
            this.label_Transfer = new System.Windows.Forms.Label();
            this.label_Fusing = new System.Windows.Forms.Label();
            this.label_MediaTypes = new System.Windows.Forms.Label();
            this.label_Discharge = new System.Windows.Forms.Label();
            this.panel_PrintMode_Header = new Toolkit.FrameworkTools.RTLPanel();
            this.label_WarningMessage = new System.Windows.Forms.Label();
            this.mainPanel.SuspendLayout();
            this.panel_MediaType_Tray.SuspendLayout();
            this.panel_MediaType_Content.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelApply.SuspendLayout();
            this.panel_RestoreModes.SuspendLayout();
            this.panel_MediaType_Tough.SuspendLayout();
            this.panel_MediaType_HeavyRough.SuspendLayout();
            this.panel_MediaType_Rough.SuspendLayout();
            this.panel_MediaType_Recycled.SuspendLayout();
            this.panel_MediaType_Bond.SuspendLayout();
            this.panel_MediaType_Colored.SuspendLayout();
            this.panel_MediaType_Prepunched.SuspendLayout();
            this.panel_MediaType_Preprinted.SuspendLayout();
            this.panel_MediaType_HeavyEnvelope.SuspendLayout();
            this.panel_MediaType_Envelope.SuspendLayout();
            this.panel_MediaType_Letterhead.SuspendLayout();
            this.panel_MediaType_Labels.SuspendLayout();
            this.panel_MediaType_Transparency.SuspendLayout();
            this.panel_MediaType_CardGlossy.SuspendLayout();
            this.panel_MediaType_ExtraHeavyGlossy.SuspendLayout();
            this.panel_MediaType_HeavyGlossy.SuspendLayout();
            this.panel_MediaType_MidWeightGlossy.SuspendLayout();
            this.panel_MediaType_ExtraHeavy.SuspendLayout();
            this.panel_MediaType_Heavy.SuspendLayout();
            this.panel_MediaType_MidWeight.SuspendLayout();
            this.panel_MediaType_Intermediate.SuspendLayout();
            this.panel_MediaType_Light.SuspendLayout();
            this.panel_MediaType_HPphoto220.SuspendLayout();
            this.panel_MediaType_HPglossy220.SuspendLayout();
            this.panel_MediaType_HPtriglossy160.SuspendLayout();
            this.panel_MediaType_HPsuperglossy160.SuspendLayout();
            this.panel_MediaType_HPglossy160.SuspendLayout();
            this.panel_MediaType_HPprofglossy130.SuspendLayout();
            this.panel_MediaType_HPglossy130.SuspendLayout();
            this.panel_MediaType_HPphotomatte200.SuspendLayout();
            this.panel_MediaType_HPmatte200.SuspendLayout();
            this.panel_MediaType_HPsupermatte160.SuspendLayout();
            this.panel_MediaType_HPmatte160.SuspendLayout();
            this.panel_MediaType_HPmatte120.SuspendLayout();
            this.panel_MediaType_HPmatte105.SuspendLayout();
            this.panel_MediaType_HPmatte90.SuspendLayout();
            this.panel_MediaType_Plain.SuspendLayout();
            this.panel_Header.SuspendLayout();
            this.panel_PrintMode_Header.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printForm;
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.panel_MediaType_Tray);
            this.mainPanel.Controls.Add(this.panel_PrintMode_Header);
            this.mainPanel.Name = "mainPanel";
            // 
            // panel_MediaType_Tray
            // 
            resources.ApplyResources(this.panel_MediaType_Tray, "panel_MediaType_Tray");
            this.panel_MediaType_Tray.Controls.Add(this.panel_MediaType_Content);
            this.panel_MediaType_Tray.Controls.Add(this.panel_Header);
            this.panel_MediaType_Tray.Name = "panel_MediaType_Tray";
            // 
            // panel_MediaType_Content
            // 
            resources.ApplyResources(this.panel_MediaType_Content, "panel_MediaType_Content");
            this.panel_MediaType_Content.Controls.Add(this.panelBottom);
            this.panel_MediaType_Content.Controls.Add(this.panel_RestoreModes);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Tough);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HeavyRough);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Rough);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Recycled);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Bond);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Colored);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Prepunched);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Preprinted);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HeavyEnvelope);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Envelope);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Letterhead);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Labels);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Transparency);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_CardGlossy);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_ExtraHeavyGlossy);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HeavyGlossy);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_MidWeightGlossy);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_ExtraHeavy);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Heavy);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_MidWeight);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Intermediate);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Light);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPphoto220);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPglossy220);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPtriglossy160);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPsuperglossy160);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPglossy160);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPprofglossy130);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPglossy130);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPphotomatte200);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPmatte200);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPsupermatte160);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPmatte160);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPmatte120);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPmatte105);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_HPmatte90);
            this.panel_MediaType_Content.Controls.Add(this.panel_MediaType_Plain);
            this.panel_MediaType_Content.Name = "panel_MediaType_Content";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelApply);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // panelApply
            // 
            this.panelApply.Controls.Add(this.btnApply);
            resources.ApplyResources(this.panelApply, "panelApply");
            this.panelApply.Name = "panelApply";
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.White;
            this.btnApply.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.ForeColor = System.Drawing.Color.White;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // panel_RestoreModes
            // 
            this.panel_RestoreModes.Controls.Add(this.checkBox_Restore_Modes);
            resources.ApplyResources(this.panel_RestoreModes, "panel_RestoreModes");
            this.panel_RestoreModes.Name = "panel_RestoreModes";
            // 
            // checkBox_Restore_Modes
            // 
            resources.ApplyResources(this.checkBox_Restore_Modes, "checkBox_Restore_Modes");
            this.checkBox_Restore_Modes.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkBox_Restore_Modes.Name = "checkBox_Restore_Modes";
            this.checkBox_Restore_Modes.CheckedChanged += new System.EventHandler(this.checkBox_Restore_Modes_CheckedChanged);
            // 
            // panel_MediaType_Tough
            // 
            this.panel_MediaType_Tough.Controls.Add(this.comboBox_DuplexTransfer_Tough);
            this.panel_MediaType_Tough.Controls.Add(this.label_Tough);
            this.panel_MediaType_Tough.Controls.Add(this.comboBox_Fusing_Tough);
            this.panel_MediaType_Tough.Controls.Add(this.comboBox_Transfer_Tough);
            this.panel_MediaType_Tough.Controls.Add(this.comboBox_Toner_Tough);
            resources.ApplyResources(this.panel_MediaType_Tough, "panel_MediaType_Tough");
            this.panel_MediaType_Tough.Name = "panel_MediaType_Tough";
            // 
            // comboBox_DuplexTransfer_Tough
            // 
            this.comboBox_DuplexTransfer_Tough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Tough, "comboBox_DuplexTransfer_Tough");
            this.comboBox_DuplexTransfer_Tough.Name = "comboBox_DuplexTransfer_Tough";
            this.comboBox_DuplexTransfer_Tough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tough_SelectedIndexChanged);
            // 
            // label_Tough
            // 
            resources.ApplyResources(this.label_Tough, "label_Tough");
            this.label_Tough.Name = "label_Tough";
            // 
            // comboBox_Fusing_Tough
            // 
            this.comboBox_Fusing_Tough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Tough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Tough, "comboBox_Fusing_Tough");
            this.comboBox_Fusing_Tough.Name = "comboBox_Fusing_Tough";
            this.comboBox_Fusing_Tough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tough_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Tough
            // 
            this.comboBox_Transfer_Tough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Tough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Tough, "comboBox_Transfer_Tough");
            this.comboBox_Transfer_Tough.Name = "comboBox_Transfer_Tough";
            this.comboBox_Transfer_Tough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tough_SelectedIndexChanged);
            // 
            // comboBox_Toner_Tough
            // 
            this.comboBox_Toner_Tough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Tough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Tough, "comboBox_Toner_Tough");
            this.comboBox_Toner_Tough.Name = "comboBox_Toner_Tough";
            this.comboBox_Toner_Tough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tough_SelectedIndexChanged);
            // 
            // panel_MediaType_HeavyRough
            // 
            this.panel_MediaType_HeavyRough.Controls.Add(this.comboBox_DuplexTransfer_HeavyRough);
            this.panel_MediaType_HeavyRough.Controls.Add(this.label_HeavyRough);
            this.panel_MediaType_HeavyRough.Controls.Add(this.comboBox_Fusing_HeavyRough);
            this.panel_MediaType_HeavyRough.Controls.Add(this.comboBox_Transfer_HeavyRough);
            this.panel_MediaType_HeavyRough.Controls.Add(this.comboBox_Toner_HeavyRough);
            resources.ApplyResources(this.panel_MediaType_HeavyRough, "panel_MediaType_HeavyRough");
            this.panel_MediaType_HeavyRough.Name = "panel_MediaType_HeavyRough";
            // 
            // comboBox_DuplexTransfer_HeavyRough
            // 
            this.comboBox_DuplexTransfer_HeavyRough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HeavyRough, "comboBox_DuplexTransfer_HeavyRough");
            this.comboBox_DuplexTransfer_HeavyRough.Name = "comboBox_DuplexTransfer_HeavyRough";
            this.comboBox_DuplexTransfer_HeavyRough.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyRough_SelectedIndexChanged);
            // 
            // label_HeavyRough
            // 
            resources.ApplyResources(this.label_HeavyRough, "label_HeavyRough");
            this.label_HeavyRough.Name = "label_HeavyRough";
            // 
            // comboBox_Fusing_HeavyRough
            // 
            this.comboBox_Fusing_HeavyRough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HeavyRough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HeavyRough, "comboBox_Fusing_HeavyRough");
            this.comboBox_Fusing_HeavyRough.Name = "comboBox_Fusing_HeavyRough";
            this.comboBox_Fusing_HeavyRough.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyRough_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HeavyRough
            // 
            this.comboBox_Transfer_HeavyRough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HeavyRough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HeavyRough, "comboBox_Transfer_HeavyRough");
            this.comboBox_Transfer_HeavyRough.Name = "comboBox_Transfer_HeavyRough";
            this.comboBox_Transfer_HeavyRough.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyRough_SelectedIndexChanged);
            // 
            // comboBox_Toner_HeavyRough
            // 
            this.comboBox_Toner_HeavyRough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HeavyRough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HeavyRough, "comboBox_Toner_HeavyRough");
            this.comboBox_Toner_HeavyRough.Name = "comboBox_Toner_HeavyRough";
            this.comboBox_Toner_HeavyRough.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyRough_SelectedIndexChanged);
            // 
            // panel_MediaType_Rough
            // 
            this.panel_MediaType_Rough.Controls.Add(this.comboBox_DuplexTransfer_Rough);
            this.panel_MediaType_Rough.Controls.Add(this.label_Rough);
            this.panel_MediaType_Rough.Controls.Add(this.comboBox_Fusing_Rough);
            this.panel_MediaType_Rough.Controls.Add(this.comboBox_Transfer_Rough);
            this.panel_MediaType_Rough.Controls.Add(this.comboBox_Toner_Rough);
            resources.ApplyResources(this.panel_MediaType_Rough, "panel_MediaType_Rough");
            this.panel_MediaType_Rough.Name = "panel_MediaType_Rough";
            // 
            // comboBox_DuplexTransfer_Rough
            // 
            this.comboBox_DuplexTransfer_Rough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Rough, "comboBox_DuplexTransfer_Rough");
            this.comboBox_DuplexTransfer_Rough.Name = "comboBox_DuplexTransfer_Rough";
            this.comboBox_DuplexTransfer_Rough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rough_SelectedIndexChanged);
            // 
            // label_Rough
            // 
            resources.ApplyResources(this.label_Rough, "label_Rough");
            this.label_Rough.Name = "label_Rough";
            // 
            // comboBox_Fusing_Rough
            // 
            this.comboBox_Fusing_Rough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Rough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Rough, "comboBox_Fusing_Rough");
            this.comboBox_Fusing_Rough.Name = "comboBox_Fusing_Rough";
            this.comboBox_Fusing_Rough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rough_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Rough
            // 
            this.comboBox_Transfer_Rough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Rough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Rough, "comboBox_Transfer_Rough");
            this.comboBox_Transfer_Rough.Name = "comboBox_Transfer_Rough";
            this.comboBox_Transfer_Rough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rough_SelectedIndexChanged);
            // 
            // comboBox_Toner_Rough
            // 
            this.comboBox_Toner_Rough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Rough.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Rough, "comboBox_Toner_Rough");
            this.comboBox_Toner_Rough.Name = "comboBox_Toner_Rough";
            this.comboBox_Toner_Rough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rough_SelectedIndexChanged);
            // 
            // panel_MediaType_Recycled
            // 
            this.panel_MediaType_Recycled.Controls.Add(this.comboBox_DuplexTransfer_Recycled);
            this.panel_MediaType_Recycled.Controls.Add(this.label_Recycled);
            this.panel_MediaType_Recycled.Controls.Add(this.comboBox_Fusing_Recycled);
            this.panel_MediaType_Recycled.Controls.Add(this.comboBox_Transfer_Recycled);
            this.panel_MediaType_Recycled.Controls.Add(this.comboBox_Toner_Recycled);
            resources.ApplyResources(this.panel_MediaType_Recycled, "panel_MediaType_Recycled");
            this.panel_MediaType_Recycled.Name = "panel_MediaType_Recycled";
            // 
            // comboBox_DuplexTransfer_Recycled
            // 
            this.comboBox_DuplexTransfer_Recycled.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Recycled, "comboBox_DuplexTransfer_Recycled");
            this.comboBox_DuplexTransfer_Recycled.Name = "comboBox_DuplexTransfer_Recycled";
            this.comboBox_DuplexTransfer_Recycled.SelectedIndexChanged += new System.EventHandler(this.comboBox_Recycled_SelectedIndexChanged);
            // 
            // label_Recycled
            // 
            resources.ApplyResources(this.label_Recycled, "label_Recycled");
            this.label_Recycled.Name = "label_Recycled";
            // 
            // comboBox_Fusing_Recycled
            // 
            this.comboBox_Fusing_Recycled.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Recycled.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Recycled, "comboBox_Fusing_Recycled");
            this.comboBox_Fusing_Recycled.Name = "comboBox_Fusing_Recycled";
            this.comboBox_Fusing_Recycled.SelectedIndexChanged += new System.EventHandler(this.comboBox_Recycled_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Recycled
            // 
            this.comboBox_Transfer_Recycled.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Recycled.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Recycled, "comboBox_Transfer_Recycled");
            this.comboBox_Transfer_Recycled.Name = "comboBox_Transfer_Recycled";
            this.comboBox_Transfer_Recycled.SelectedIndexChanged += new System.EventHandler(this.comboBox_Recycled_SelectedIndexChanged);
            // 
            // comboBox_Toner_Recycled
            // 
            this.comboBox_Toner_Recycled.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Recycled.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Recycled, "comboBox_Toner_Recycled");
            this.comboBox_Toner_Recycled.Name = "comboBox_Toner_Recycled";
            this.comboBox_Toner_Recycled.SelectedIndexChanged += new System.EventHandler(this.comboBox_Recycled_SelectedIndexChanged);
            // 
            // panel_MediaType_Bond
            // 
            this.panel_MediaType_Bond.Controls.Add(this.comboBox_DuplexTransfer_Bond);
            this.panel_MediaType_Bond.Controls.Add(this.label_Bond);
            this.panel_MediaType_Bond.Controls.Add(this.comboBox_Fusing_Bond);
            this.panel_MediaType_Bond.Controls.Add(this.comboBox_Transfer_Bond);
            this.panel_MediaType_Bond.Controls.Add(this.comboBox_Toner_Bond);
            resources.ApplyResources(this.panel_MediaType_Bond, "panel_MediaType_Bond");
            this.panel_MediaType_Bond.Name = "panel_MediaType_Bond";
            // 
            // comboBox_DuplexTransfer_Bond
            // 
            this.comboBox_DuplexTransfer_Bond.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Bond, "comboBox_DuplexTransfer_Bond");
            this.comboBox_DuplexTransfer_Bond.Name = "comboBox_DuplexTransfer_Bond";
            this.comboBox_DuplexTransfer_Bond.SelectedIndexChanged += new System.EventHandler(this.comboBox_Bond_SelectedIndexChanged);
            // 
            // label_Bond
            // 
            resources.ApplyResources(this.label_Bond, "label_Bond");
            this.label_Bond.Name = "label_Bond";
            // 
            // comboBox_Fusing_Bond
            // 
            this.comboBox_Fusing_Bond.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Bond.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Bond, "comboBox_Fusing_Bond");
            this.comboBox_Fusing_Bond.Name = "comboBox_Fusing_Bond";
            this.comboBox_Fusing_Bond.SelectedIndexChanged += new System.EventHandler(this.comboBox_Bond_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Bond
            // 
            this.comboBox_Transfer_Bond.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Bond.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Bond, "comboBox_Transfer_Bond");
            this.comboBox_Transfer_Bond.Name = "comboBox_Transfer_Bond";
            this.comboBox_Transfer_Bond.SelectedIndexChanged += new System.EventHandler(this.comboBox_Bond_SelectedIndexChanged);
            // 
            // comboBox_Toner_Bond
            // 
            this.comboBox_Toner_Bond.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Bond.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Bond, "comboBox_Toner_Bond");
            this.comboBox_Toner_Bond.Name = "comboBox_Toner_Bond";
            this.comboBox_Toner_Bond.SelectedIndexChanged += new System.EventHandler(this.comboBox_Bond_SelectedIndexChanged);
            // 
            // panel_MediaType_Colored
            // 
            this.panel_MediaType_Colored.Controls.Add(this.comboBox_DuplexTransfer_Colored);
            this.panel_MediaType_Colored.Controls.Add(this.label_Colored);
            this.panel_MediaType_Colored.Controls.Add(this.comboBox_Fusing_Colored);
            this.panel_MediaType_Colored.Controls.Add(this.comboBox_Transfer_Colored);
            this.panel_MediaType_Colored.Controls.Add(this.comboBox_Toner_Colored);
            resources.ApplyResources(this.panel_MediaType_Colored, "panel_MediaType_Colored");
            this.panel_MediaType_Colored.Name = "panel_MediaType_Colored";
            // 
            // comboBox_DuplexTransfer_Colored
            // 
            this.comboBox_DuplexTransfer_Colored.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Colored, "comboBox_DuplexTransfer_Colored");
            this.comboBox_DuplexTransfer_Colored.Name = "comboBox_DuplexTransfer_Colored";
            this.comboBox_DuplexTransfer_Colored.SelectedIndexChanged += new System.EventHandler(this.comboBox_Colored_SelectedIndexChanged);
            // 
            // label_Colored
            // 
            resources.ApplyResources(this.label_Colored, "label_Colored");
            this.label_Colored.Name = "label_Colored";
            // 
            // comboBox_Fusing_Colored
            // 
            this.comboBox_Fusing_Colored.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Colored.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Colored, "comboBox_Fusing_Colored");
            this.comboBox_Fusing_Colored.Name = "comboBox_Fusing_Colored";
            this.comboBox_Fusing_Colored.SelectedIndexChanged += new System.EventHandler(this.comboBox_Colored_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Colored
            // 
            this.comboBox_Transfer_Colored.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Colored.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Colored, "comboBox_Transfer_Colored");
            this.comboBox_Transfer_Colored.Name = "comboBox_Transfer_Colored";
            this.comboBox_Transfer_Colored.SelectedIndexChanged += new System.EventHandler(this.comboBox_Colored_SelectedIndexChanged);
            // 
            // comboBox_Toner_Colored
            // 
            this.comboBox_Toner_Colored.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Colored.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Colored, "comboBox_Toner_Colored");
            this.comboBox_Toner_Colored.Name = "comboBox_Toner_Colored";
            this.comboBox_Toner_Colored.SelectedIndexChanged += new System.EventHandler(this.comboBox_Colored_SelectedIndexChanged);
            // 
            // panel_MediaType_Prepunched
            // 
            this.panel_MediaType_Prepunched.Controls.Add(this.comboBox_DuplexTransfer_Prepunched);
            this.panel_MediaType_Prepunched.Controls.Add(this.label_Prepunched);
            this.panel_MediaType_Prepunched.Controls.Add(this.comboBox_Fusing_Prepunched);
            this.panel_MediaType_Prepunched.Controls.Add(this.comboBox_Transfer_Prepunched);
            this.panel_MediaType_Prepunched.Controls.Add(this.comboBox_Toner_Prepunched);
            resources.ApplyResources(this.panel_MediaType_Prepunched, "panel_MediaType_Prepunched");
            this.panel_MediaType_Prepunched.Name = "panel_MediaType_Prepunched";
            // 
            // comboBox_DuplexTransfer_Prepunched
            // 
            this.comboBox_DuplexTransfer_Prepunched.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Prepunched, "comboBox_DuplexTransfer_Prepunched");
            this.comboBox_DuplexTransfer_Prepunched.Name = "comboBox_DuplexTransfer_Prepunched";
            this.comboBox_DuplexTransfer_Prepunched.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prepunched_SelectedIndexChanged);
            // 
            // label_Prepunched
            // 
            resources.ApplyResources(this.label_Prepunched, "label_Prepunched");
            this.label_Prepunched.Name = "label_Prepunched";
            // 
            // comboBox_Fusing_Prepunched
            // 
            this.comboBox_Fusing_Prepunched.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Prepunched.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Prepunched, "comboBox_Fusing_Prepunched");
            this.comboBox_Fusing_Prepunched.Name = "comboBox_Fusing_Prepunched";
            this.comboBox_Fusing_Prepunched.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prepunched_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Prepunched
            // 
            this.comboBox_Transfer_Prepunched.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Prepunched.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Prepunched, "comboBox_Transfer_Prepunched");
            this.comboBox_Transfer_Prepunched.Name = "comboBox_Transfer_Prepunched";
            this.comboBox_Transfer_Prepunched.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prepunched_SelectedIndexChanged);
            // 
            // comboBox_Toner_Prepunched
            // 
            this.comboBox_Toner_Prepunched.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Prepunched.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Prepunched, "comboBox_Toner_Prepunched");
            this.comboBox_Toner_Prepunched.Name = "comboBox_Toner_Prepunched";
            this.comboBox_Toner_Prepunched.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prepunched_SelectedIndexChanged);
            // 
            // panel_MediaType_Preprinted
            // 
            this.panel_MediaType_Preprinted.Controls.Add(this.comboBox_DuplexTransfer_Preprinted);
            this.panel_MediaType_Preprinted.Controls.Add(this.label_Preprinted);
            this.panel_MediaType_Preprinted.Controls.Add(this.comboBox_Fusing_Preprinted);
            this.panel_MediaType_Preprinted.Controls.Add(this.comboBox_Transfer_Preprinted);
            this.panel_MediaType_Preprinted.Controls.Add(this.comboBox_Toner_Preprinted);
            resources.ApplyResources(this.panel_MediaType_Preprinted, "panel_MediaType_Preprinted");
            this.panel_MediaType_Preprinted.Name = "panel_MediaType_Preprinted";
            // 
            // comboBox_DuplexTransfer_Preprinted
            // 
            this.comboBox_DuplexTransfer_Preprinted.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Preprinted, "comboBox_DuplexTransfer_Preprinted");
            this.comboBox_DuplexTransfer_Preprinted.Name = "comboBox_DuplexTransfer_Preprinted";
            this.comboBox_DuplexTransfer_Preprinted.SelectedIndexChanged += new System.EventHandler(this.comboBox_Preprinted_SelectedIndexChanged);
            // 
            // label_Preprinted
            // 
            resources.ApplyResources(this.label_Preprinted, "label_Preprinted");
            this.label_Preprinted.Name = "label_Preprinted";
            // 
            // comboBox_Fusing_Preprinted
            // 
            this.comboBox_Fusing_Preprinted.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Preprinted.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Preprinted, "comboBox_Fusing_Preprinted");
            this.comboBox_Fusing_Preprinted.Name = "comboBox_Fusing_Preprinted";
            this.comboBox_Fusing_Preprinted.SelectedIndexChanged += new System.EventHandler(this.comboBox_Preprinted_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Preprinted
            // 
            this.comboBox_Transfer_Preprinted.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Preprinted.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Preprinted, "comboBox_Transfer_Preprinted");
            this.comboBox_Transfer_Preprinted.Name = "comboBox_Transfer_Preprinted";
            this.comboBox_Transfer_Preprinted.SelectedIndexChanged += new System.EventHandler(this.comboBox_Preprinted_SelectedIndexChanged);
            // 
            // comboBox_Toner_Preprinted
            // 
            this.comboBox_Toner_Preprinted.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Preprinted.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Preprinted, "comboBox_Toner_Preprinted");
            this.comboBox_Toner_Preprinted.Name = "comboBox_Toner_Preprinted";
            this.comboBox_Toner_Preprinted.SelectedIndexChanged += new System.EventHandler(this.comboBox_Preprinted_SelectedIndexChanged);
            // 
            // panel_MediaType_HeavyEnvelope
            // 
            this.panel_MediaType_HeavyEnvelope.Controls.Add(this.comboBox_DuplexTransfer_HeavyEnvelope);
            this.panel_MediaType_HeavyEnvelope.Controls.Add(this.label_HeavyEnvelope);
            this.panel_MediaType_HeavyEnvelope.Controls.Add(this.comboBox_Fusing_HeavyEnvelope);
            this.panel_MediaType_HeavyEnvelope.Controls.Add(this.comboBox_Transfer_HeavyEnvelope);
            this.panel_MediaType_HeavyEnvelope.Controls.Add(this.comboBox_Toner_HeavyEnvelope);
            resources.ApplyResources(this.panel_MediaType_HeavyEnvelope, "panel_MediaType_HeavyEnvelope");
            this.panel_MediaType_HeavyEnvelope.Name = "panel_MediaType_HeavyEnvelope";
            // 
            // comboBox_DuplexTransfer_HeavyEnvelope
            // 
            this.comboBox_DuplexTransfer_HeavyEnvelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HeavyEnvelope, "comboBox_DuplexTransfer_HeavyEnvelope");
            this.comboBox_DuplexTransfer_HeavyEnvelope.Name = "comboBox_DuplexTransfer_HeavyEnvelope";
            this.comboBox_DuplexTransfer_HeavyEnvelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyEnvelope_SelectedIndexChanged);
            // 
            // label_HeavyEnvelope
            // 
            resources.ApplyResources(this.label_HeavyEnvelope, "label_HeavyEnvelope");
            this.label_HeavyEnvelope.Name = "label_HeavyEnvelope";
            // 
            // comboBox_Fusing_HeavyEnvelope
            // 
            this.comboBox_Fusing_HeavyEnvelope.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HeavyEnvelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HeavyEnvelope, "comboBox_Fusing_HeavyEnvelope");
            this.comboBox_Fusing_HeavyEnvelope.Name = "comboBox_Fusing_HeavyEnvelope";
            this.comboBox_Fusing_HeavyEnvelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyEnvelope_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HeavyEnvelope
            // 
            this.comboBox_Transfer_HeavyEnvelope.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HeavyEnvelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HeavyEnvelope, "comboBox_Transfer_HeavyEnvelope");
            this.comboBox_Transfer_HeavyEnvelope.Name = "comboBox_Transfer_HeavyEnvelope";
            this.comboBox_Transfer_HeavyEnvelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyEnvelope_SelectedIndexChanged);
            // 
            // comboBox_Toner_HeavyEnvelope
            // 
            this.comboBox_Toner_HeavyEnvelope.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HeavyEnvelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HeavyEnvelope, "comboBox_Toner_HeavyEnvelope");
            this.comboBox_Toner_HeavyEnvelope.Name = "comboBox_Toner_HeavyEnvelope";
            this.comboBox_Toner_HeavyEnvelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyEnvelope_SelectedIndexChanged);
            // 
            // panel_MediaType_Envelope
            // 
            this.panel_MediaType_Envelope.Controls.Add(this.comboBox_DuplexTransfer_Envelope);
            this.panel_MediaType_Envelope.Controls.Add(this.label_Envelope);
            this.panel_MediaType_Envelope.Controls.Add(this.comboBox_Fusing_Envelope);
            this.panel_MediaType_Envelope.Controls.Add(this.comboBox_Transfer_Envelope);
            this.panel_MediaType_Envelope.Controls.Add(this.comboBox_Toner_Envelope);
            resources.ApplyResources(this.panel_MediaType_Envelope, "panel_MediaType_Envelope");
            this.panel_MediaType_Envelope.Name = "panel_MediaType_Envelope";
            // 
            // comboBox_DuplexTransfer_Envelope
            // 
            this.comboBox_DuplexTransfer_Envelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Envelope, "comboBox_DuplexTransfer_Envelope");
            this.comboBox_DuplexTransfer_Envelope.Name = "comboBox_DuplexTransfer_Envelope";
            this.comboBox_DuplexTransfer_Envelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_Envelope_SelectedIndexChanged);
            // 
            // label_Envelope
            // 
            resources.ApplyResources(this.label_Envelope, "label_Envelope");
            this.label_Envelope.Name = "label_Envelope";
            // 
            // comboBox_Fusing_Envelope
            // 
            this.comboBox_Fusing_Envelope.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Envelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Envelope, "comboBox_Fusing_Envelope");
            this.comboBox_Fusing_Envelope.Name = "comboBox_Fusing_Envelope";
            this.comboBox_Fusing_Envelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_Envelope_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Envelope
            // 
            this.comboBox_Transfer_Envelope.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Envelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Envelope, "comboBox_Transfer_Envelope");
            this.comboBox_Transfer_Envelope.Name = "comboBox_Transfer_Envelope";
            this.comboBox_Transfer_Envelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_Envelope_SelectedIndexChanged);
            // 
            // comboBox_Toner_Envelope
            // 
            this.comboBox_Toner_Envelope.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Envelope.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Envelope, "comboBox_Toner_Envelope");
            this.comboBox_Toner_Envelope.Name = "comboBox_Toner_Envelope";
            this.comboBox_Toner_Envelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_Envelope_SelectedIndexChanged);
            // 
            // panel_MediaType_Letterhead
            // 
            this.panel_MediaType_Letterhead.Controls.Add(this.comboBox_DuplexTransfer_Letterhead);
            this.panel_MediaType_Letterhead.Controls.Add(this.label_Letterhead);
            this.panel_MediaType_Letterhead.Controls.Add(this.comboBox_Fusing_Letterhead);
            this.panel_MediaType_Letterhead.Controls.Add(this.comboBox_Transfer_Letterhead);
            this.panel_MediaType_Letterhead.Controls.Add(this.comboBox_Toner_Letterhead);
            resources.ApplyResources(this.panel_MediaType_Letterhead, "panel_MediaType_Letterhead");
            this.panel_MediaType_Letterhead.Name = "panel_MediaType_Letterhead";
            // 
            // comboBox_DuplexTransfer_Letterhead
            // 
            this.comboBox_DuplexTransfer_Letterhead.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Letterhead, "comboBox_DuplexTransfer_Letterhead");
            this.comboBox_DuplexTransfer_Letterhead.Name = "comboBox_DuplexTransfer_Letterhead";
            this.comboBox_DuplexTransfer_Letterhead.SelectedIndexChanged += new System.EventHandler(this.comboBox_Letterhead_SelectedIndexChanged);
            // 
            // label_Letterhead
            // 
            resources.ApplyResources(this.label_Letterhead, "label_Letterhead");
            this.label_Letterhead.Name = "label_Letterhead";
            // 
            // comboBox_Fusing_Letterhead
            // 
            this.comboBox_Fusing_Letterhead.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Letterhead.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Letterhead, "comboBox_Fusing_Letterhead");
            this.comboBox_Fusing_Letterhead.Name = "comboBox_Fusing_Letterhead";
            this.comboBox_Fusing_Letterhead.SelectedIndexChanged += new System.EventHandler(this.comboBox_Letterhead_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Letterhead
            // 
            this.comboBox_Transfer_Letterhead.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Letterhead.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Letterhead, "comboBox_Transfer_Letterhead");
            this.comboBox_Transfer_Letterhead.Name = "comboBox_Transfer_Letterhead";
            this.comboBox_Transfer_Letterhead.SelectedIndexChanged += new System.EventHandler(this.comboBox_Letterhead_SelectedIndexChanged);
            // 
            // comboBox_Toner_Letterhead
            // 
            this.comboBox_Toner_Letterhead.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Letterhead.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Letterhead, "comboBox_Toner_Letterhead");
            this.comboBox_Toner_Letterhead.Name = "comboBox_Toner_Letterhead";
            this.comboBox_Toner_Letterhead.SelectedIndexChanged += new System.EventHandler(this.comboBox_Letterhead_SelectedIndexChanged);
            // 
            // panel_MediaType_Labels
            // 
            this.panel_MediaType_Labels.Controls.Add(this.comboBox_DuplexTransfer_Labels);
            this.panel_MediaType_Labels.Controls.Add(this.label_Labels);
            this.panel_MediaType_Labels.Controls.Add(this.comboBox_Fusing_Labels);
            this.panel_MediaType_Labels.Controls.Add(this.comboBox_Transfer_Labels);
            this.panel_MediaType_Labels.Controls.Add(this.comboBox_Toner_Labels);
            resources.ApplyResources(this.panel_MediaType_Labels, "panel_MediaType_Labels");
            this.panel_MediaType_Labels.Name = "panel_MediaType_Labels";
            // 
            // comboBox_DuplexTransfer_Labels
            // 
            this.comboBox_DuplexTransfer_Labels.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Labels, "comboBox_DuplexTransfer_Labels");
            this.comboBox_DuplexTransfer_Labels.Name = "comboBox_DuplexTransfer_Labels";
            this.comboBox_DuplexTransfer_Labels.SelectedIndexChanged += new System.EventHandler(this.comboBox_Labels_SelectedIndexChanged);
            // 
            // label_Labels
            // 
            resources.ApplyResources(this.label_Labels, "label_Labels");
            this.label_Labels.Name = "label_Labels";
            // 
            // comboBox_Fusing_Labels
            // 
            this.comboBox_Fusing_Labels.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Labels.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Labels, "comboBox_Fusing_Labels");
            this.comboBox_Fusing_Labels.Name = "comboBox_Fusing_Labels";
            this.comboBox_Fusing_Labels.SelectedIndexChanged += new System.EventHandler(this.comboBox_Labels_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Labels
            // 
            this.comboBox_Transfer_Labels.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Labels.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Labels, "comboBox_Transfer_Labels");
            this.comboBox_Transfer_Labels.Name = "comboBox_Transfer_Labels";
            this.comboBox_Transfer_Labels.SelectedIndexChanged += new System.EventHandler(this.comboBox_Labels_SelectedIndexChanged);
            // 
            // comboBox_Toner_Labels
            // 
            this.comboBox_Toner_Labels.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Labels.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Labels, "comboBox_Toner_Labels");
            this.comboBox_Toner_Labels.Name = "comboBox_Toner_Labels";
            this.comboBox_Toner_Labels.SelectedIndexChanged += new System.EventHandler(this.comboBox_Labels_SelectedIndexChanged);
            // 
            // panel_MediaType_Transparency
            // 
            this.panel_MediaType_Transparency.Controls.Add(this.comboBox_DuplexTransfer_Transparency);
            this.panel_MediaType_Transparency.Controls.Add(this.label_Transparency);
            this.panel_MediaType_Transparency.Controls.Add(this.comboBox_Fusing_Transparency);
            this.panel_MediaType_Transparency.Controls.Add(this.comboBox_Transfer_Transparency);
            this.panel_MediaType_Transparency.Controls.Add(this.comboBox_Toner_Transparency);
            resources.ApplyResources(this.panel_MediaType_Transparency, "panel_MediaType_Transparency");
            this.panel_MediaType_Transparency.Name = "panel_MediaType_Transparency";
            // 
            // comboBox_DuplexTransfer_Transparency
            // 
            this.comboBox_DuplexTransfer_Transparency.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Transparency, "comboBox_DuplexTransfer_Transparency");
            this.comboBox_DuplexTransfer_Transparency.Name = "comboBox_DuplexTransfer_Transparency";
            this.comboBox_DuplexTransfer_Transparency.SelectedIndexChanged += new System.EventHandler(this.comboBox_Transparency_SelectedIndexChanged);
            // 
            // label_Transparency
            // 
            resources.ApplyResources(this.label_Transparency, "label_Transparency");
            this.label_Transparency.Name = "label_Transparency";
            // 
            // comboBox_Fusing_Transparency
            // 
            this.comboBox_Fusing_Transparency.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Transparency.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Transparency, "comboBox_Fusing_Transparency");
            this.comboBox_Fusing_Transparency.Name = "comboBox_Fusing_Transparency";
            this.comboBox_Fusing_Transparency.SelectedIndexChanged += new System.EventHandler(this.comboBox_Transparency_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Transparency
            // 
            this.comboBox_Transfer_Transparency.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Transparency.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Transparency, "comboBox_Transfer_Transparency");
            this.comboBox_Transfer_Transparency.Name = "comboBox_Transfer_Transparency";
            this.comboBox_Transfer_Transparency.SelectedIndexChanged += new System.EventHandler(this.comboBox_Transparency_SelectedIndexChanged);
            // 
            // comboBox_Toner_Transparency
            // 
            this.comboBox_Toner_Transparency.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Transparency.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Transparency, "comboBox_Toner_Transparency");
            this.comboBox_Toner_Transparency.Name = "comboBox_Toner_Transparency";
            this.comboBox_Toner_Transparency.SelectedIndexChanged += new System.EventHandler(this.comboBox_Transparency_SelectedIndexChanged);
            // 
            // panel_MediaType_CardGlossy
            // 
            this.panel_MediaType_CardGlossy.Controls.Add(this.comboBox_DuplexTransfer_CardGlossy);
            this.panel_MediaType_CardGlossy.Controls.Add(this.label_CardGlossy);
            this.panel_MediaType_CardGlossy.Controls.Add(this.comboBox_Fusing_CardGlossy);
            this.panel_MediaType_CardGlossy.Controls.Add(this.comboBox_Transfer_CardGlossy);
            this.panel_MediaType_CardGlossy.Controls.Add(this.comboBox_Toner_CardGlossy);
            resources.ApplyResources(this.panel_MediaType_CardGlossy, "panel_MediaType_CardGlossy");
            this.panel_MediaType_CardGlossy.Name = "panel_MediaType_CardGlossy";
            // 
            // comboBox_DuplexTransfer_CardGlossy
            // 
            this.comboBox_DuplexTransfer_CardGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_CardGlossy, "comboBox_DuplexTransfer_CardGlossy");
            this.comboBox_DuplexTransfer_CardGlossy.Name = "comboBox_DuplexTransfer_CardGlossy";
            this.comboBox_DuplexTransfer_CardGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_CardGlossy_SelectedIndexChanged);
            // 
            // label_CardGlossy
            // 
            resources.ApplyResources(this.label_CardGlossy, "label_CardGlossy");
            this.label_CardGlossy.Name = "label_CardGlossy";
            // 
            // comboBox_Fusing_CardGlossy
            // 
            this.comboBox_Fusing_CardGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_CardGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_CardGlossy, "comboBox_Fusing_CardGlossy");
            this.comboBox_Fusing_CardGlossy.Name = "comboBox_Fusing_CardGlossy";
            this.comboBox_Fusing_CardGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_CardGlossy_SelectedIndexChanged);
            // 
            // comboBox_Transfer_CardGlossy
            // 
            this.comboBox_Transfer_CardGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_CardGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_CardGlossy, "comboBox_Transfer_CardGlossy");
            this.comboBox_Transfer_CardGlossy.Name = "comboBox_Transfer_CardGlossy";
            this.comboBox_Transfer_CardGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_CardGlossy_SelectedIndexChanged);
            // 
            // comboBox_Toner_CardGlossy
            // 
            this.comboBox_Toner_CardGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_CardGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_CardGlossy, "comboBox_Toner_CardGlossy");
            this.comboBox_Toner_CardGlossy.Name = "comboBox_Toner_CardGlossy";
            this.comboBox_Toner_CardGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_CardGlossy_SelectedIndexChanged);
            // 
            // panel_MediaType_ExtraHeavyGlossy
            // 
            this.panel_MediaType_ExtraHeavyGlossy.Controls.Add(this.comboBox_DuplexTransfer_ExtraHeavyGlossy);
            this.panel_MediaType_ExtraHeavyGlossy.Controls.Add(this.label_ExtraHeavyGlossy);
            this.panel_MediaType_ExtraHeavyGlossy.Controls.Add(this.comboBox_Fusing_ExtraHeavyGlossy);
            this.panel_MediaType_ExtraHeavyGlossy.Controls.Add(this.comboBox_Transfer_ExtraHeavyGlossy);
            this.panel_MediaType_ExtraHeavyGlossy.Controls.Add(this.comboBox_Toner_ExtraHeavyGlossy);
            resources.ApplyResources(this.panel_MediaType_ExtraHeavyGlossy, "panel_MediaType_ExtraHeavyGlossy");
            this.panel_MediaType_ExtraHeavyGlossy.Name = "panel_MediaType_ExtraHeavyGlossy";
            // 
            // comboBox_DuplexTransfer_ExtraHeavyGlossy
            // 
            this.comboBox_DuplexTransfer_ExtraHeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_ExtraHeavyGlossy, "comboBox_DuplexTransfer_ExtraHeavyGlossy");
            this.comboBox_DuplexTransfer_ExtraHeavyGlossy.Name = "comboBox_DuplexTransfer_ExtraHeavyGlossy";
            this.comboBox_DuplexTransfer_ExtraHeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavyGlossy_SelectedIndexChanged);
            // 
            // label_ExtraHeavyGlossy
            // 
            resources.ApplyResources(this.label_ExtraHeavyGlossy, "label_ExtraHeavyGlossy");
            this.label_ExtraHeavyGlossy.Name = "label_ExtraHeavyGlossy";
            // 
            // comboBox_Fusing_ExtraHeavyGlossy
            // 
            this.comboBox_Fusing_ExtraHeavyGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_ExtraHeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_ExtraHeavyGlossy, "comboBox_Fusing_ExtraHeavyGlossy");
            this.comboBox_Fusing_ExtraHeavyGlossy.Name = "comboBox_Fusing_ExtraHeavyGlossy";
            this.comboBox_Fusing_ExtraHeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavyGlossy_SelectedIndexChanged);
            // 
            // comboBox_Transfer_ExtraHeavyGlossy
            // 
            this.comboBox_Transfer_ExtraHeavyGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_ExtraHeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_ExtraHeavyGlossy, "comboBox_Transfer_ExtraHeavyGlossy");
            this.comboBox_Transfer_ExtraHeavyGlossy.Name = "comboBox_Transfer_ExtraHeavyGlossy";
            this.comboBox_Transfer_ExtraHeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavyGlossy_SelectedIndexChanged);
            // 
            // comboBox_Toner_ExtraHeavyGlossy
            // 
            this.comboBox_Toner_ExtraHeavyGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_ExtraHeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_ExtraHeavyGlossy, "comboBox_Toner_ExtraHeavyGlossy");
            this.comboBox_Toner_ExtraHeavyGlossy.Name = "comboBox_Toner_ExtraHeavyGlossy";
            this.comboBox_Toner_ExtraHeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavyGlossy_SelectedIndexChanged);
            // 
            // panel_MediaType_HeavyGlossy
            // 
            this.panel_MediaType_HeavyGlossy.Controls.Add(this.comboBox_DuplexTransfer_HeavyGlossy);
            this.panel_MediaType_HeavyGlossy.Controls.Add(this.label_HeavyGlossy);
            this.panel_MediaType_HeavyGlossy.Controls.Add(this.comboBox_Fusing_HeavyGlossy);
            this.panel_MediaType_HeavyGlossy.Controls.Add(this.comboBox_Transfer_HeavyGlossy);
            this.panel_MediaType_HeavyGlossy.Controls.Add(this.comboBox_Toner_HeavyGlossy);
            resources.ApplyResources(this.panel_MediaType_HeavyGlossy, "panel_MediaType_HeavyGlossy");
            this.panel_MediaType_HeavyGlossy.Name = "panel_MediaType_HeavyGlossy";
            // 
            // comboBox_DuplexTransfer_HeavyGlossy
            // 
            this.comboBox_DuplexTransfer_HeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HeavyGlossy, "comboBox_DuplexTransfer_HeavyGlossy");
            this.comboBox_DuplexTransfer_HeavyGlossy.Name = "comboBox_DuplexTransfer_HeavyGlossy";
            this.comboBox_DuplexTransfer_HeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyGlossy_SelectedIndexChanged);
            // 
            // label_HeavyGlossy
            // 
            resources.ApplyResources(this.label_HeavyGlossy, "label_HeavyGlossy");
            this.label_HeavyGlossy.Name = "label_HeavyGlossy";
            // 
            // comboBox_Fusing_HeavyGlossy
            // 
            this.comboBox_Fusing_HeavyGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HeavyGlossy, "comboBox_Fusing_HeavyGlossy");
            this.comboBox_Fusing_HeavyGlossy.Name = "comboBox_Fusing_HeavyGlossy";
            this.comboBox_Fusing_HeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyGlossy_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HeavyGlossy
            // 
            this.comboBox_Transfer_HeavyGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HeavyGlossy, "comboBox_Transfer_HeavyGlossy");
            this.comboBox_Transfer_HeavyGlossy.Name = "comboBox_Transfer_HeavyGlossy";
            this.comboBox_Transfer_HeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyGlossy_SelectedIndexChanged);
            // 
            // comboBox_Toner_HeavyGlossy
            // 
            this.comboBox_Toner_HeavyGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HeavyGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HeavyGlossy, "comboBox_Toner_HeavyGlossy");
            this.comboBox_Toner_HeavyGlossy.Name = "comboBox_Toner_HeavyGlossy";
            this.comboBox_Toner_HeavyGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyGlossy_SelectedIndexChanged);
            // 
            // panel_MediaType_MidWeightGlossy
            // 
            this.panel_MediaType_MidWeightGlossy.Controls.Add(this.comboBox_DuplexTransfer_MidWeightGlossy);
            this.panel_MediaType_MidWeightGlossy.Controls.Add(this.label_MidWeightGlossy);
            this.panel_MediaType_MidWeightGlossy.Controls.Add(this.comboBox_Fusing_MidWeightGlossy);
            this.panel_MediaType_MidWeightGlossy.Controls.Add(this.comboBox_Transfer_MidWeightGlossy);
            this.panel_MediaType_MidWeightGlossy.Controls.Add(this.comboBox_Toner_MidWeightGlossy);
            resources.ApplyResources(this.panel_MediaType_MidWeightGlossy, "panel_MediaType_MidWeightGlossy");
            this.panel_MediaType_MidWeightGlossy.Name = "panel_MediaType_MidWeightGlossy";
            // 
            // comboBox_DuplexTransfer_MidWeightGlossy
            // 
            this.comboBox_DuplexTransfer_MidWeightGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_MidWeightGlossy, "comboBox_DuplexTransfer_MidWeightGlossy");
            this.comboBox_DuplexTransfer_MidWeightGlossy.Name = "comboBox_DuplexTransfer_MidWeightGlossy";
            this.comboBox_DuplexTransfer_MidWeightGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeightGlossy_SelectedIndexChanged);
            // 
            // label_MidWeightGlossy
            // 
            resources.ApplyResources(this.label_MidWeightGlossy, "label_MidWeightGlossy");
            this.label_MidWeightGlossy.Name = "label_MidWeightGlossy";
            // 
            // comboBox_Fusing_MidWeightGlossy
            // 
            this.comboBox_Fusing_MidWeightGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_MidWeightGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_MidWeightGlossy, "comboBox_Fusing_MidWeightGlossy");
            this.comboBox_Fusing_MidWeightGlossy.Name = "comboBox_Fusing_MidWeightGlossy";
            this.comboBox_Fusing_MidWeightGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeightGlossy_SelectedIndexChanged);
            // 
            // comboBox_Transfer_MidWeightGlossy
            // 
            this.comboBox_Transfer_MidWeightGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_MidWeightGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_MidWeightGlossy, "comboBox_Transfer_MidWeightGlossy");
            this.comboBox_Transfer_MidWeightGlossy.Name = "comboBox_Transfer_MidWeightGlossy";
            this.comboBox_Transfer_MidWeightGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeightGlossy_SelectedIndexChanged);
            // 
            // comboBox_Toner_MidWeightGlossy
            // 
            this.comboBox_Toner_MidWeightGlossy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_MidWeightGlossy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_MidWeightGlossy, "comboBox_Toner_MidWeightGlossy");
            this.comboBox_Toner_MidWeightGlossy.Name = "comboBox_Toner_MidWeightGlossy";
            this.comboBox_Toner_MidWeightGlossy.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeightGlossy_SelectedIndexChanged);
            // 
            // panel_MediaType_ExtraHeavy
            // 
            this.panel_MediaType_ExtraHeavy.Controls.Add(this.comboBox_DuplexTransfer_ExtraHeavy);
            this.panel_MediaType_ExtraHeavy.Controls.Add(this.label_ExtraHeavy);
            this.panel_MediaType_ExtraHeavy.Controls.Add(this.comboBox_Fusing_ExtraHeavy);
            this.panel_MediaType_ExtraHeavy.Controls.Add(this.comboBox_Transfer_ExtraHeavy);
            this.panel_MediaType_ExtraHeavy.Controls.Add(this.comboBox_Toner_ExtraHeavy);
            resources.ApplyResources(this.panel_MediaType_ExtraHeavy, "panel_MediaType_ExtraHeavy");
            this.panel_MediaType_ExtraHeavy.Name = "panel_MediaType_ExtraHeavy";
            // 
            // comboBox_DuplexTransfer_ExtraHeavy
            // 
            this.comboBox_DuplexTransfer_ExtraHeavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_ExtraHeavy, "comboBox_DuplexTransfer_ExtraHeavy");
            this.comboBox_DuplexTransfer_ExtraHeavy.Name = "comboBox_DuplexTransfer_ExtraHeavy";
            this.comboBox_DuplexTransfer_ExtraHeavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavy_SelectedIndexChanged);
            // 
            // label_ExtraHeavy
            // 
            resources.ApplyResources(this.label_ExtraHeavy, "label_ExtraHeavy");
            this.label_ExtraHeavy.Name = "label_ExtraHeavy";
            // 
            // comboBox_Fusing_ExtraHeavy
            // 
            this.comboBox_Fusing_ExtraHeavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_ExtraHeavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_ExtraHeavy, "comboBox_Fusing_ExtraHeavy");
            this.comboBox_Fusing_ExtraHeavy.Name = "comboBox_Fusing_ExtraHeavy";
            this.comboBox_Fusing_ExtraHeavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavy_SelectedIndexChanged);
            // 
            // comboBox_Transfer_ExtraHeavy
            // 
            this.comboBox_Transfer_ExtraHeavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_ExtraHeavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_ExtraHeavy, "comboBox_Transfer_ExtraHeavy");
            this.comboBox_Transfer_ExtraHeavy.Name = "comboBox_Transfer_ExtraHeavy";
            this.comboBox_Transfer_ExtraHeavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavy_SelectedIndexChanged);
            // 
            // comboBox_Toner_ExtraHeavy
            // 
            this.comboBox_Toner_ExtraHeavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_ExtraHeavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_ExtraHeavy, "comboBox_Toner_ExtraHeavy");
            this.comboBox_Toner_ExtraHeavy.Name = "comboBox_Toner_ExtraHeavy";
            this.comboBox_Toner_ExtraHeavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavy_SelectedIndexChanged);
            // 
            // panel_MediaType_Heavy
            // 
            this.panel_MediaType_Heavy.Controls.Add(this.comboBox_DuplexTransfer_Heavy);
            this.panel_MediaType_Heavy.Controls.Add(this.label_Heavy);
            this.panel_MediaType_Heavy.Controls.Add(this.comboBox_Fusing_Heavy);
            this.panel_MediaType_Heavy.Controls.Add(this.comboBox_Transfer_Heavy);
            this.panel_MediaType_Heavy.Controls.Add(this.comboBox_Toner_Heavy);
            resources.ApplyResources(this.panel_MediaType_Heavy, "panel_MediaType_Heavy");
            this.panel_MediaType_Heavy.Name = "panel_MediaType_Heavy";
            // 
            // comboBox_DuplexTransfer_Heavy
            // 
            this.comboBox_DuplexTransfer_Heavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Heavy, "comboBox_DuplexTransfer_Heavy");
            this.comboBox_DuplexTransfer_Heavy.Name = "comboBox_DuplexTransfer_Heavy";
            this.comboBox_DuplexTransfer_Heavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_Heavy_SelectedIndexChanged);
            // 
            // label_Heavy
            // 
            resources.ApplyResources(this.label_Heavy, "label_Heavy");
            this.label_Heavy.Name = "label_Heavy";
            // 
            // comboBox_Fusing_Heavy
            // 
            this.comboBox_Fusing_Heavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Heavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Heavy, "comboBox_Fusing_Heavy");
            this.comboBox_Fusing_Heavy.Name = "comboBox_Fusing_Heavy";
            this.comboBox_Fusing_Heavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_Heavy_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Heavy
            // 
            this.comboBox_Transfer_Heavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Heavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Heavy, "comboBox_Transfer_Heavy");
            this.comboBox_Transfer_Heavy.Name = "comboBox_Transfer_Heavy";
            this.comboBox_Transfer_Heavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_Heavy_SelectedIndexChanged);
            // 
            // comboBox_Toner_Heavy
            // 
            this.comboBox_Toner_Heavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Heavy.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Heavy, "comboBox_Toner_Heavy");
            this.comboBox_Toner_Heavy.Name = "comboBox_Toner_Heavy";
            this.comboBox_Toner_Heavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_Heavy_SelectedIndexChanged);
            // 
            // panel_MediaType_MidWeight
            // 
            this.panel_MediaType_MidWeight.Controls.Add(this.comboBox_DuplexTransfer_MidWeight);
            this.panel_MediaType_MidWeight.Controls.Add(this.label_MidWeight);
            this.panel_MediaType_MidWeight.Controls.Add(this.comboBox_Fusing_MidWeight);
            this.panel_MediaType_MidWeight.Controls.Add(this.comboBox_Transfer_MidWeight);
            this.panel_MediaType_MidWeight.Controls.Add(this.comboBox_Toner_MidWeight);
            resources.ApplyResources(this.panel_MediaType_MidWeight, "panel_MediaType_MidWeight");
            this.panel_MediaType_MidWeight.Name = "panel_MediaType_MidWeight";
            // 
            // comboBox_DuplexTransfer_MidWeight
            // 
            this.comboBox_DuplexTransfer_MidWeight.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_MidWeight, "comboBox_DuplexTransfer_MidWeight");
            this.comboBox_DuplexTransfer_MidWeight.Name = "comboBox_DuplexTransfer_MidWeight";
            this.comboBox_DuplexTransfer_MidWeight.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeight_SelectedIndexChanged);
            // 
            // label_MidWeight
            // 
            resources.ApplyResources(this.label_MidWeight, "label_MidWeight");
            this.label_MidWeight.Name = "label_MidWeight";
            // 
            // comboBox_Fusing_MidWeight
            // 
            this.comboBox_Fusing_MidWeight.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_MidWeight.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_MidWeight, "comboBox_Fusing_MidWeight");
            this.comboBox_Fusing_MidWeight.Name = "comboBox_Fusing_MidWeight";
            this.comboBox_Fusing_MidWeight.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeight_SelectedIndexChanged);
            // 
            // comboBox_Transfer_MidWeight
            // 
            this.comboBox_Transfer_MidWeight.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_MidWeight.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_MidWeight, "comboBox_Transfer_MidWeight");
            this.comboBox_Transfer_MidWeight.Name = "comboBox_Transfer_MidWeight";
            this.comboBox_Transfer_MidWeight.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeight_SelectedIndexChanged);
            // 
            // comboBox_Toner_MidWeight
            // 
            this.comboBox_Toner_MidWeight.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_MidWeight.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_MidWeight, "comboBox_Toner_MidWeight");
            this.comboBox_Toner_MidWeight.Name = "comboBox_Toner_MidWeight";
            this.comboBox_Toner_MidWeight.SelectedIndexChanged += new System.EventHandler(this.comboBox_MidWeight_SelectedIndexChanged);
            // 
            // panel_MediaType_Intermediate
            // 
            this.panel_MediaType_Intermediate.Controls.Add(this.comboBox_DuplexTransfer_Intermediate);
            this.panel_MediaType_Intermediate.Controls.Add(this.label_Intermediate);
            this.panel_MediaType_Intermediate.Controls.Add(this.comboBox_Fusing_Intermediate);
            this.panel_MediaType_Intermediate.Controls.Add(this.comboBox_Transfer_Intermediate);
            this.panel_MediaType_Intermediate.Controls.Add(this.comboBox_Toner_Intermediate);
            resources.ApplyResources(this.panel_MediaType_Intermediate, "panel_MediaType_Intermediate");
            this.panel_MediaType_Intermediate.Name = "panel_MediaType_Intermediate";
            // 
            // comboBox_DuplexTransfer_Intermediate
            // 
            this.comboBox_DuplexTransfer_Intermediate.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Intermediate, "comboBox_DuplexTransfer_Intermediate");
            this.comboBox_DuplexTransfer_Intermediate.Name = "comboBox_DuplexTransfer_Intermediate";
            this.comboBox_DuplexTransfer_Intermediate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Intermediate_SelectedIndexChanged);
            // 
            // label_Intermediate
            // 
            resources.ApplyResources(this.label_Intermediate, "label_Intermediate");
            this.label_Intermediate.Name = "label_Intermediate";
            // 
            // comboBox_Fusing_Intermediate
            // 
            this.comboBox_Fusing_Intermediate.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Intermediate.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Intermediate, "comboBox_Fusing_Intermediate");
            this.comboBox_Fusing_Intermediate.Name = "comboBox_Fusing_Intermediate";
            this.comboBox_Fusing_Intermediate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Intermediate_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Intermediate
            // 
            this.comboBox_Transfer_Intermediate.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Intermediate.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Intermediate, "comboBox_Transfer_Intermediate");
            this.comboBox_Transfer_Intermediate.Name = "comboBox_Transfer_Intermediate";
            this.comboBox_Transfer_Intermediate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Intermediate_SelectedIndexChanged);
            // 
            // comboBox_Toner_Intermediate
            // 
            this.comboBox_Toner_Intermediate.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Intermediate.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Intermediate, "comboBox_Toner_Intermediate");
            this.comboBox_Toner_Intermediate.Name = "comboBox_Toner_Intermediate";
            this.comboBox_Toner_Intermediate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Intermediate_SelectedIndexChanged);
            // 
            // panel_MediaType_Light
            // 
            this.panel_MediaType_Light.Controls.Add(this.comboBox_DuplexTransfer_Light);
            this.panel_MediaType_Light.Controls.Add(this.label_Light);
            this.panel_MediaType_Light.Controls.Add(this.comboBox_Fusing_Light);
            this.panel_MediaType_Light.Controls.Add(this.comboBox_Transfer_Light);
            this.panel_MediaType_Light.Controls.Add(this.comboBox_Toner_Light);
            resources.ApplyResources(this.panel_MediaType_Light, "panel_MediaType_Light");
            this.panel_MediaType_Light.Name = "panel_MediaType_Light";
            // 
            // comboBox_DuplexTransfer_Light
            // 
            this.comboBox_DuplexTransfer_Light.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Light, "comboBox_DuplexTransfer_Light");
            this.comboBox_DuplexTransfer_Light.Name = "comboBox_DuplexTransfer_Light";
            this.comboBox_DuplexTransfer_Light.SelectedIndexChanged += new System.EventHandler(this.comboBox_Light_SelectedIndexChanged);
            // 
            // label_Light
            // 
            resources.ApplyResources(this.label_Light, "label_Light");
            this.label_Light.Name = "label_Light";
            // 
            // comboBox_Fusing_Light
            // 
            this.comboBox_Fusing_Light.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Light.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Light, "comboBox_Fusing_Light");
            this.comboBox_Fusing_Light.Name = "comboBox_Fusing_Light";
            this.comboBox_Fusing_Light.SelectedIndexChanged += new System.EventHandler(this.comboBox_Light_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Light
            // 
            this.comboBox_Transfer_Light.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Light.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Light, "comboBox_Transfer_Light");
            this.comboBox_Transfer_Light.Name = "comboBox_Transfer_Light";
            this.comboBox_Transfer_Light.SelectedIndexChanged += new System.EventHandler(this.comboBox_Light_SelectedIndexChanged);
            // 
            // comboBox_Toner_Light
            // 
            this.comboBox_Toner_Light.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Light.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Light, "comboBox_Toner_Light");
            this.comboBox_Toner_Light.Name = "comboBox_Toner_Light";
            this.comboBox_Toner_Light.SelectedIndexChanged += new System.EventHandler(this.comboBox_Light_SelectedIndexChanged);
            // 
            // panel_MediaType_HPphoto220
            // 
            this.panel_MediaType_HPphoto220.Controls.Add(this.comboBox_DuplexTransfer_HPphoto220);
            this.panel_MediaType_HPphoto220.Controls.Add(this.label_HPphoto220);
            this.panel_MediaType_HPphoto220.Controls.Add(this.comboBox_Fusing_HPphoto220);
            this.panel_MediaType_HPphoto220.Controls.Add(this.comboBox_Transfer_HPphoto220);
            this.panel_MediaType_HPphoto220.Controls.Add(this.comboBox_Toner_HPphoto220);
            resources.ApplyResources(this.panel_MediaType_HPphoto220, "panel_MediaType_HPphoto220");
            this.panel_MediaType_HPphoto220.Name = "panel_MediaType_HPphoto220";
            // 
            // comboBox_DuplexTransfer_HPphoto220
            // 
            this.comboBox_DuplexTransfer_HPphoto220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPphoto220, "comboBox_DuplexTransfer_HPphoto220");
            this.comboBox_DuplexTransfer_HPphoto220.Name = "comboBox_DuplexTransfer_HPphoto220";
            this.comboBox_DuplexTransfer_HPphoto220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphoto220_SelectedIndexChanged);
            // 
            // label_HPphoto220
            // 
            resources.ApplyResources(this.label_HPphoto220, "label_HPphoto220");
            this.label_HPphoto220.Name = "label_HPphoto220";
            // 
            // comboBox_Fusing_HPphoto220
            // 
            this.comboBox_Fusing_HPphoto220.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPphoto220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPphoto220, "comboBox_Fusing_HPphoto220");
            this.comboBox_Fusing_HPphoto220.Name = "comboBox_Fusing_HPphoto220";
            this.comboBox_Fusing_HPphoto220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphoto220_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPphoto220
            // 
            this.comboBox_Transfer_HPphoto220.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPphoto220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPphoto220, "comboBox_Transfer_HPphoto220");
            this.comboBox_Transfer_HPphoto220.Name = "comboBox_Transfer_HPphoto220";
            this.comboBox_Transfer_HPphoto220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphoto220_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPphoto220
            // 
            this.comboBox_Toner_HPphoto220.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPphoto220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPphoto220, "comboBox_Toner_HPphoto220");
            this.comboBox_Toner_HPphoto220.Name = "comboBox_Toner_HPphoto220";
            this.comboBox_Toner_HPphoto220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphoto220_SelectedIndexChanged);
            // 
            // panel_MediaType_HPglossy220
            // 
            this.panel_MediaType_HPglossy220.Controls.Add(this.comboBox_DuplexTransfer_HPglossy220);
            this.panel_MediaType_HPglossy220.Controls.Add(this.label_HPglossy220);
            this.panel_MediaType_HPglossy220.Controls.Add(this.comboBox_Fusing_HPglossy220);
            this.panel_MediaType_HPglossy220.Controls.Add(this.comboBox_Transfer_HPglossy220);
            this.panel_MediaType_HPglossy220.Controls.Add(this.comboBox_Toner_HPglossy220);
            resources.ApplyResources(this.panel_MediaType_HPglossy220, "panel_MediaType_HPglossy220");
            this.panel_MediaType_HPglossy220.Name = "panel_MediaType_HPglossy220";
            // 
            // comboBox_DuplexTransfer_HPglossy220
            // 
            this.comboBox_DuplexTransfer_HPglossy220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPglossy220, "comboBox_DuplexTransfer_HPglossy220");
            this.comboBox_DuplexTransfer_HPglossy220.Name = "comboBox_DuplexTransfer_HPglossy220";
            this.comboBox_DuplexTransfer_HPglossy220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy220_SelectedIndexChanged);
            // 
            // label_HPglossy220
            // 
            resources.ApplyResources(this.label_HPglossy220, "label_HPglossy220");
            this.label_HPglossy220.Name = "label_HPglossy220";
            // 
            // comboBox_Fusing_HPglossy220
            // 
            this.comboBox_Fusing_HPglossy220.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPglossy220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPglossy220, "comboBox_Fusing_HPglossy220");
            this.comboBox_Fusing_HPglossy220.Name = "comboBox_Fusing_HPglossy220";
            this.comboBox_Fusing_HPglossy220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy220_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPglossy220
            // 
            this.comboBox_Transfer_HPglossy220.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPglossy220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPglossy220, "comboBox_Transfer_HPglossy220");
            this.comboBox_Transfer_HPglossy220.Name = "comboBox_Transfer_HPglossy220";
            this.comboBox_Transfer_HPglossy220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy220_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPglossy220
            // 
            this.comboBox_Toner_HPglossy220.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPglossy220.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPglossy220, "comboBox_Toner_HPglossy220");
            this.comboBox_Toner_HPglossy220.Name = "comboBox_Toner_HPglossy220";
            this.comboBox_Toner_HPglossy220.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy220_SelectedIndexChanged);
            // 
            // panel_MediaType_HPtriglossy160
            // 
            this.panel_MediaType_HPtriglossy160.Controls.Add(this.comboBox_DuplexTransfer_HPtriglossy160);
            this.panel_MediaType_HPtriglossy160.Controls.Add(this.label_HPtriglossy160);
            this.panel_MediaType_HPtriglossy160.Controls.Add(this.comboBox_Fusing_HPtriglossy160);
            this.panel_MediaType_HPtriglossy160.Controls.Add(this.comboBox_Transfer_HPtriglossy160);
            this.panel_MediaType_HPtriglossy160.Controls.Add(this.comboBox_Toner_HPtriglossy160);
            resources.ApplyResources(this.panel_MediaType_HPtriglossy160, "panel_MediaType_HPtriglossy160");
            this.panel_MediaType_HPtriglossy160.Name = "panel_MediaType_HPtriglossy160";
            // 
            // comboBox_DuplexTransfer_HPtriglossy160
            // 
            this.comboBox_DuplexTransfer_HPtriglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPtriglossy160, "comboBox_DuplexTransfer_HPtriglossy160");
            this.comboBox_DuplexTransfer_HPtriglossy160.Name = "comboBox_DuplexTransfer_HPtriglossy160";
            this.comboBox_DuplexTransfer_HPtriglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPtriglossy160_SelectedIndexChanged);
            // 
            // label_HPtriglossy160
            // 
            resources.ApplyResources(this.label_HPtriglossy160, "label_HPtriglossy160");
            this.label_HPtriglossy160.Name = "label_HPtriglossy160";
            // 
            // comboBox_Fusing_HPtriglossy160
            // 
            this.comboBox_Fusing_HPtriglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPtriglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPtriglossy160, "comboBox_Fusing_HPtriglossy160");
            this.comboBox_Fusing_HPtriglossy160.Name = "comboBox_Fusing_HPtriglossy160";
            this.comboBox_Fusing_HPtriglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPtriglossy160_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPtriglossy160
            // 
            this.comboBox_Transfer_HPtriglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPtriglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPtriglossy160, "comboBox_Transfer_HPtriglossy160");
            this.comboBox_Transfer_HPtriglossy160.Name = "comboBox_Transfer_HPtriglossy160";
            this.comboBox_Transfer_HPtriglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPtriglossy160_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPtriglossy160
            // 
            this.comboBox_Toner_HPtriglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPtriglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPtriglossy160, "comboBox_Toner_HPtriglossy160");
            this.comboBox_Toner_HPtriglossy160.Name = "comboBox_Toner_HPtriglossy160";
            this.comboBox_Toner_HPtriglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPtriglossy160_SelectedIndexChanged);
            // 
            // panel_MediaType_HPsuperglossy160
            // 
            this.panel_MediaType_HPsuperglossy160.Controls.Add(this.comboBox_DuplexTransfer_HPsuperglossy160);
            this.panel_MediaType_HPsuperglossy160.Controls.Add(this.label_HPsuperglossy160);
            this.panel_MediaType_HPsuperglossy160.Controls.Add(this.comboBox_Fusing_HPsuperglossy160);
            this.panel_MediaType_HPsuperglossy160.Controls.Add(this.comboBox_Transfer_HPsuperglossy160);
            this.panel_MediaType_HPsuperglossy160.Controls.Add(this.comboBox_Toner_HPsuperglossy160);
            resources.ApplyResources(this.panel_MediaType_HPsuperglossy160, "panel_MediaType_HPsuperglossy160");
            this.panel_MediaType_HPsuperglossy160.Name = "panel_MediaType_HPsuperglossy160";
            // 
            // comboBox_DuplexTransfer_HPsuperglossy160
            // 
            this.comboBox_DuplexTransfer_HPsuperglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPsuperglossy160, "comboBox_DuplexTransfer_HPsuperglossy160");
            this.comboBox_DuplexTransfer_HPsuperglossy160.Name = "comboBox_DuplexTransfer_HPsuperglossy160";
            this.comboBox_DuplexTransfer_HPsuperglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsuperglossy160_SelectedIndexChanged);
            // 
            // label_HPsuperglossy160
            // 
            resources.ApplyResources(this.label_HPsuperglossy160, "label_HPsuperglossy160");
            this.label_HPsuperglossy160.Name = "label_HPsuperglossy160";
            // 
            // comboBox_Fusing_HPsuperglossy160
            // 
            this.comboBox_Fusing_HPsuperglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPsuperglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPsuperglossy160, "comboBox_Fusing_HPsuperglossy160");
            this.comboBox_Fusing_HPsuperglossy160.Name = "comboBox_Fusing_HPsuperglossy160";
            this.comboBox_Fusing_HPsuperglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsuperglossy160_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPsuperglossy160
            // 
            this.comboBox_Transfer_HPsuperglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPsuperglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPsuperglossy160, "comboBox_Transfer_HPsuperglossy160");
            this.comboBox_Transfer_HPsuperglossy160.Name = "comboBox_Transfer_HPsuperglossy160";
            this.comboBox_Transfer_HPsuperglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsuperglossy160_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPsuperglossy160
            // 
            this.comboBox_Toner_HPsuperglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPsuperglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPsuperglossy160, "comboBox_Toner_HPsuperglossy160");
            this.comboBox_Toner_HPsuperglossy160.Name = "comboBox_Toner_HPsuperglossy160";
            this.comboBox_Toner_HPsuperglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsuperglossy160_SelectedIndexChanged);
            // 
            // panel_MediaType_HPglossy160
            // 
            this.panel_MediaType_HPglossy160.Controls.Add(this.comboBox_DuplexTransfer_HPglossy160);
            this.panel_MediaType_HPglossy160.Controls.Add(this.label_HPglossy160);
            this.panel_MediaType_HPglossy160.Controls.Add(this.comboBox_Fusing_HPglossy160);
            this.panel_MediaType_HPglossy160.Controls.Add(this.comboBox_Transfer_HPglossy160);
            this.panel_MediaType_HPglossy160.Controls.Add(this.comboBox_Toner_HPglossy160);
            resources.ApplyResources(this.panel_MediaType_HPglossy160, "panel_MediaType_HPglossy160");
            this.panel_MediaType_HPglossy160.Name = "panel_MediaType_HPglossy160";
            // 
            // comboBox_DuplexTransfer_HPglossy160
            // 
            this.comboBox_DuplexTransfer_HPglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPglossy160, "comboBox_DuplexTransfer_HPglossy160");
            this.comboBox_DuplexTransfer_HPglossy160.Name = "comboBox_DuplexTransfer_HPglossy160";
            this.comboBox_DuplexTransfer_HPglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy160_SelectedIndexChanged);
            // 
            // label_HPglossy160
            // 
            resources.ApplyResources(this.label_HPglossy160, "label_HPglossy160");
            this.label_HPglossy160.Name = "label_HPglossy160";
            // 
            // comboBox_Fusing_HPglossy160
            // 
            this.comboBox_Fusing_HPglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPglossy160, "comboBox_Fusing_HPglossy160");
            this.comboBox_Fusing_HPglossy160.Name = "comboBox_Fusing_HPglossy160";
            this.comboBox_Fusing_HPglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy160_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPglossy160
            // 
            this.comboBox_Transfer_HPglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPglossy160, "comboBox_Transfer_HPglossy160");
            this.comboBox_Transfer_HPglossy160.Name = "comboBox_Transfer_HPglossy160";
            this.comboBox_Transfer_HPglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy160_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPglossy160
            // 
            this.comboBox_Toner_HPglossy160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPglossy160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPglossy160, "comboBox_Toner_HPglossy160");
            this.comboBox_Toner_HPglossy160.Name = "comboBox_Toner_HPglossy160";
            this.comboBox_Toner_HPglossy160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy160_SelectedIndexChanged);
            // 
            // panel_MediaType_HPprofglossy130
            // 
            this.panel_MediaType_HPprofglossy130.Controls.Add(this.comboBox_DuplexTransfer_HPprofglossy130);
            this.panel_MediaType_HPprofglossy130.Controls.Add(this.label_HPprofglossy130);
            this.panel_MediaType_HPprofglossy130.Controls.Add(this.comboBox_Fusing_HPprofglossy130);
            this.panel_MediaType_HPprofglossy130.Controls.Add(this.comboBox_Transfer_HPprofglossy130);
            this.panel_MediaType_HPprofglossy130.Controls.Add(this.comboBox_Toner_HPprofglossy130);
            resources.ApplyResources(this.panel_MediaType_HPprofglossy130, "panel_MediaType_HPprofglossy130");
            this.panel_MediaType_HPprofglossy130.Name = "panel_MediaType_HPprofglossy130";
            // 
            // comboBox_DuplexTransfer_HPprofglossy130
            // 
            this.comboBox_DuplexTransfer_HPprofglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPprofglossy130, "comboBox_DuplexTransfer_HPprofglossy130");
            this.comboBox_DuplexTransfer_HPprofglossy130.Name = "comboBox_DuplexTransfer_HPprofglossy130";
            this.comboBox_DuplexTransfer_HPprofglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPprofglossy130_SelectedIndexChanged);
            // 
            // label_HPprofglossy130
            // 
            resources.ApplyResources(this.label_HPprofglossy130, "label_HPprofglossy130");
            this.label_HPprofglossy130.Name = "label_HPprofglossy130";
            // 
            // comboBox_Fusing_HPprofglossy130
            // 
            this.comboBox_Fusing_HPprofglossy130.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPprofglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPprofglossy130, "comboBox_Fusing_HPprofglossy130");
            this.comboBox_Fusing_HPprofglossy130.Name = "comboBox_Fusing_HPprofglossy130";
            this.comboBox_Fusing_HPprofglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPprofglossy130_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPprofglossy130
            // 
            this.comboBox_Transfer_HPprofglossy130.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPprofglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPprofglossy130, "comboBox_Transfer_HPprofglossy130");
            this.comboBox_Transfer_HPprofglossy130.Name = "comboBox_Transfer_HPprofglossy130";
            this.comboBox_Transfer_HPprofglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPprofglossy130_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPprofglossy130
            // 
            this.comboBox_Toner_HPprofglossy130.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPprofglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPprofglossy130, "comboBox_Toner_HPprofglossy130");
            this.comboBox_Toner_HPprofglossy130.Name = "comboBox_Toner_HPprofglossy130";
            this.comboBox_Toner_HPprofglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPprofglossy130_SelectedIndexChanged);
            // 
            // panel_MediaType_HPglossy130
            // 
            this.panel_MediaType_HPglossy130.Controls.Add(this.comboBox_DuplexTransfer_HPglossy130);
            this.panel_MediaType_HPglossy130.Controls.Add(this.label_HPglossy130);
            this.panel_MediaType_HPglossy130.Controls.Add(this.comboBox_Fusing_HPglossy130);
            this.panel_MediaType_HPglossy130.Controls.Add(this.comboBox_Transfer_HPglossy130);
            this.panel_MediaType_HPglossy130.Controls.Add(this.comboBox_Toner_HPglossy130);
            resources.ApplyResources(this.panel_MediaType_HPglossy130, "panel_MediaType_HPglossy130");
            this.panel_MediaType_HPglossy130.Name = "panel_MediaType_HPglossy130";
            // 
            // comboBox_DuplexTransfer_HPglossy130
            // 
            this.comboBox_DuplexTransfer_HPglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPglossy130, "comboBox_DuplexTransfer_HPglossy130");
            this.comboBox_DuplexTransfer_HPglossy130.Name = "comboBox_DuplexTransfer_HPglossy130";
            this.comboBox_DuplexTransfer_HPglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy130_SelectedIndexChanged);
            // 
            // label_HPglossy130
            // 
            resources.ApplyResources(this.label_HPglossy130, "label_HPglossy130");
            this.label_HPglossy130.Name = "label_HPglossy130";
            // 
            // comboBox_Fusing_HPglossy130
            // 
            this.comboBox_Fusing_HPglossy130.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPglossy130, "comboBox_Fusing_HPglossy130");
            this.comboBox_Fusing_HPglossy130.Name = "comboBox_Fusing_HPglossy130";
            this.comboBox_Fusing_HPglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy130_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPglossy130
            // 
            this.comboBox_Transfer_HPglossy130.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPglossy130, "comboBox_Transfer_HPglossy130");
            this.comboBox_Transfer_HPglossy130.Name = "comboBox_Transfer_HPglossy130";
            this.comboBox_Transfer_HPglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy130_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPglossy130
            // 
            this.comboBox_Toner_HPglossy130.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPglossy130.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPglossy130, "comboBox_Toner_HPglossy130");
            this.comboBox_Toner_HPglossy130.Name = "comboBox_Toner_HPglossy130";
            this.comboBox_Toner_HPglossy130.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPglossy130_SelectedIndexChanged);
            // 
            // panel_MediaType_HPphotomatte200
            // 
            this.panel_MediaType_HPphotomatte200.Controls.Add(this.comboBox_DuplexTransfer_HPphotomatte200);
            this.panel_MediaType_HPphotomatte200.Controls.Add(this.label_HPphotomatte200);
            this.panel_MediaType_HPphotomatte200.Controls.Add(this.comboBox_Fusing_HPphotomatte200);
            this.panel_MediaType_HPphotomatte200.Controls.Add(this.comboBox_Transfer_HPphotomatte200);
            this.panel_MediaType_HPphotomatte200.Controls.Add(this.comboBox_Toner_HPphotomatte200);
            resources.ApplyResources(this.panel_MediaType_HPphotomatte200, "panel_MediaType_HPphotomatte200");
            this.panel_MediaType_HPphotomatte200.Name = "panel_MediaType_HPphotomatte200";
            // 
            // comboBox_DuplexTransfer_HPphotomatte200
            // 
            this.comboBox_DuplexTransfer_HPphotomatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPphotomatte200, "comboBox_DuplexTransfer_HPphotomatte200");
            this.comboBox_DuplexTransfer_HPphotomatte200.Name = "comboBox_DuplexTransfer_HPphotomatte200";
            this.comboBox_DuplexTransfer_HPphotomatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphotomatte200_SelectedIndexChanged);
            // 
            // label_HPphotomatte200
            // 
            resources.ApplyResources(this.label_HPphotomatte200, "label_HPphotomatte200");
            this.label_HPphotomatte200.Name = "label_HPphotomatte200";
            // 
            // comboBox_Fusing_HPphotomatte200
            // 
            this.comboBox_Fusing_HPphotomatte200.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPphotomatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPphotomatte200, "comboBox_Fusing_HPphotomatte200");
            this.comboBox_Fusing_HPphotomatte200.Name = "comboBox_Fusing_HPphotomatte200";
            this.comboBox_Fusing_HPphotomatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphotomatte200_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPphotomatte200
            // 
            this.comboBox_Transfer_HPphotomatte200.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPphotomatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPphotomatte200, "comboBox_Transfer_HPphotomatte200");
            this.comboBox_Transfer_HPphotomatte200.Name = "comboBox_Transfer_HPphotomatte200";
            this.comboBox_Transfer_HPphotomatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphotomatte200_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPphotomatte200
            // 
            this.comboBox_Toner_HPphotomatte200.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPphotomatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPphotomatte200, "comboBox_Toner_HPphotomatte200");
            this.comboBox_Toner_HPphotomatte200.Name = "comboBox_Toner_HPphotomatte200";
            this.comboBox_Toner_HPphotomatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPphotomatte200_SelectedIndexChanged);
            // 
            // panel_MediaType_HPmatte200
            // 
            this.panel_MediaType_HPmatte200.Controls.Add(this.comboBox_DuplexTransfer_HPmatte200);
            this.panel_MediaType_HPmatte200.Controls.Add(this.label_HPmatte200);
            this.panel_MediaType_HPmatte200.Controls.Add(this.comboBox_Fusing_HPmatte200);
            this.panel_MediaType_HPmatte200.Controls.Add(this.comboBox_Transfer_HPmatte200);
            this.panel_MediaType_HPmatte200.Controls.Add(this.comboBox_Toner_HPmatte200);
            resources.ApplyResources(this.panel_MediaType_HPmatte200, "panel_MediaType_HPmatte200");
            this.panel_MediaType_HPmatte200.Name = "panel_MediaType_HPmatte200";
            // 
            // comboBox_DuplexTransfer_HPmatte200
            // 
            this.comboBox_DuplexTransfer_HPmatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPmatte200, "comboBox_DuplexTransfer_HPmatte200");
            this.comboBox_DuplexTransfer_HPmatte200.Name = "comboBox_DuplexTransfer_HPmatte200";
            this.comboBox_DuplexTransfer_HPmatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte200_SelectedIndexChanged);
            // 
            // label_HPmatte200
            // 
            resources.ApplyResources(this.label_HPmatte200, "label_HPmatte200");
            this.label_HPmatte200.Name = "label_HPmatte200";
            // 
            // comboBox_Fusing_HPmatte200
            // 
            this.comboBox_Fusing_HPmatte200.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPmatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPmatte200, "comboBox_Fusing_HPmatte200");
            this.comboBox_Fusing_HPmatte200.Name = "comboBox_Fusing_HPmatte200";
            this.comboBox_Fusing_HPmatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte200_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPmatte200
            // 
            this.comboBox_Transfer_HPmatte200.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPmatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPmatte200, "comboBox_Transfer_HPmatte200");
            this.comboBox_Transfer_HPmatte200.Name = "comboBox_Transfer_HPmatte200";
            this.comboBox_Transfer_HPmatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte200_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPmatte200
            // 
            this.comboBox_Toner_HPmatte200.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPmatte200.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPmatte200, "comboBox_Toner_HPmatte200");
            this.comboBox_Toner_HPmatte200.Name = "comboBox_Toner_HPmatte200";
            this.comboBox_Toner_HPmatte200.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte200_SelectedIndexChanged);
            // 
            // panel_MediaType_HPsupermatte160
            // 
            this.panel_MediaType_HPsupermatte160.Controls.Add(this.comboBox_DuplexTransfer_HPsupermatte160);
            this.panel_MediaType_HPsupermatte160.Controls.Add(this.label_HPsupermatte160);
            this.panel_MediaType_HPsupermatte160.Controls.Add(this.comboBox_Fusing_HPsupermatte160);
            this.panel_MediaType_HPsupermatte160.Controls.Add(this.comboBox_Transfer_HPsupermatte160);
            this.panel_MediaType_HPsupermatte160.Controls.Add(this.comboBox_Toner_HPsupermatte160);
            resources.ApplyResources(this.panel_MediaType_HPsupermatte160, "panel_MediaType_HPsupermatte160");
            this.panel_MediaType_HPsupermatte160.Name = "panel_MediaType_HPsupermatte160";
            // 
            // comboBox_DuplexTransfer_HPsupermatte160
            // 
            this.comboBox_DuplexTransfer_HPsupermatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPsupermatte160, "comboBox_DuplexTransfer_HPsupermatte160");
            this.comboBox_DuplexTransfer_HPsupermatte160.Name = "comboBox_DuplexTransfer_HPsupermatte160";
            this.comboBox_DuplexTransfer_HPsupermatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsupermatte160_SelectedIndexChanged);
            // 
            // label_HPsupermatte160
            // 
            resources.ApplyResources(this.label_HPsupermatte160, "label_HPsupermatte160");
            this.label_HPsupermatte160.Name = "label_HPsupermatte160";
            // 
            // comboBox_Fusing_HPsupermatte160
            // 
            this.comboBox_Fusing_HPsupermatte160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPsupermatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPsupermatte160, "comboBox_Fusing_HPsupermatte160");
            this.comboBox_Fusing_HPsupermatte160.Name = "comboBox_Fusing_HPsupermatte160";
            this.comboBox_Fusing_HPsupermatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsupermatte160_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPsupermatte160
            // 
            this.comboBox_Transfer_HPsupermatte160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPsupermatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPsupermatte160, "comboBox_Transfer_HPsupermatte160");
            this.comboBox_Transfer_HPsupermatte160.Name = "comboBox_Transfer_HPsupermatte160";
            this.comboBox_Transfer_HPsupermatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsupermatte160_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPsupermatte160
            // 
            this.comboBox_Toner_HPsupermatte160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPsupermatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPsupermatte160, "comboBox_Toner_HPsupermatte160");
            this.comboBox_Toner_HPsupermatte160.Name = "comboBox_Toner_HPsupermatte160";
            this.comboBox_Toner_HPsupermatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPsupermatte160_SelectedIndexChanged);
            // 
            // panel_MediaType_HPmatte160
            // 
            this.panel_MediaType_HPmatte160.Controls.Add(this.comboBox_DuplexTransfer_HPmatte160);
            this.panel_MediaType_HPmatte160.Controls.Add(this.label_HPmatte160);
            this.panel_MediaType_HPmatte160.Controls.Add(this.comboBox_Fusing_HPmatte160);
            this.panel_MediaType_HPmatte160.Controls.Add(this.comboBox_Transfer_HPmatte160);
            this.panel_MediaType_HPmatte160.Controls.Add(this.comboBox_Toner_HPmatte160);
            resources.ApplyResources(this.panel_MediaType_HPmatte160, "panel_MediaType_HPmatte160");
            this.panel_MediaType_HPmatte160.Name = "panel_MediaType_HPmatte160";
            // 
            // comboBox_DuplexTransfer_HPmatte160
            // 
            this.comboBox_DuplexTransfer_HPmatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPmatte160, "comboBox_DuplexTransfer_HPmatte160");
            this.comboBox_DuplexTransfer_HPmatte160.Name = "comboBox_DuplexTransfer_HPmatte160";
            this.comboBox_DuplexTransfer_HPmatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte160_SelectedIndexChanged);
            // 
            // label_HPmatte160
            // 
            resources.ApplyResources(this.label_HPmatte160, "label_HPmatte160");
            this.label_HPmatte160.Name = "label_HPmatte160";
            // 
            // comboBox_Fusing_HPmatte160
            // 
            this.comboBox_Fusing_HPmatte160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPmatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPmatte160, "comboBox_Fusing_HPmatte160");
            this.comboBox_Fusing_HPmatte160.Name = "comboBox_Fusing_HPmatte160";
            this.comboBox_Fusing_HPmatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte160_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPmatte160
            // 
            this.comboBox_Transfer_HPmatte160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPmatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPmatte160, "comboBox_Transfer_HPmatte160");
            this.comboBox_Transfer_HPmatte160.Name = "comboBox_Transfer_HPmatte160";
            this.comboBox_Transfer_HPmatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte160_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPmatte160
            // 
            this.comboBox_Toner_HPmatte160.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPmatte160.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPmatte160, "comboBox_Toner_HPmatte160");
            this.comboBox_Toner_HPmatte160.Name = "comboBox_Toner_HPmatte160";
            this.comboBox_Toner_HPmatte160.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte160_SelectedIndexChanged);
            // 
            // panel_MediaType_HPmatte120
            // 
            this.panel_MediaType_HPmatte120.Controls.Add(this.comboBox_DuplexTransfer_HPmatte120);
            this.panel_MediaType_HPmatte120.Controls.Add(this.label_HPmatte120);
            this.panel_MediaType_HPmatte120.Controls.Add(this.comboBox_Fusing_HPmatte120);
            this.panel_MediaType_HPmatte120.Controls.Add(this.comboBox_Transfer_HPmatte120);
            this.panel_MediaType_HPmatte120.Controls.Add(this.comboBox_Toner_HPmatte120);
            resources.ApplyResources(this.panel_MediaType_HPmatte120, "panel_MediaType_HPmatte120");
            this.panel_MediaType_HPmatte120.Name = "panel_MediaType_HPmatte120";
            // 
            // comboBox_DuplexTransfer_HPmatte120
            // 
            this.comboBox_DuplexTransfer_HPmatte120.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPmatte120, "comboBox_DuplexTransfer_HPmatte120");
            this.comboBox_DuplexTransfer_HPmatte120.Name = "comboBox_DuplexTransfer_HPmatte120";
            this.comboBox_DuplexTransfer_HPmatte120.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte120_SelectedIndexChanged);
            // 
            // label_HPmatte120
            // 
            resources.ApplyResources(this.label_HPmatte120, "label_HPmatte120");
            this.label_HPmatte120.Name = "label_HPmatte120";
            // 
            // comboBox_Fusing_HPmatte120
            // 
            this.comboBox_Fusing_HPmatte120.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPmatte120.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPmatte120, "comboBox_Fusing_HPmatte120");
            this.comboBox_Fusing_HPmatte120.Name = "comboBox_Fusing_HPmatte120";
            this.comboBox_Fusing_HPmatte120.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte120_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPmatte120
            // 
            this.comboBox_Transfer_HPmatte120.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPmatte120.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPmatte120, "comboBox_Transfer_HPmatte120");
            this.comboBox_Transfer_HPmatte120.Name = "comboBox_Transfer_HPmatte120";
            this.comboBox_Transfer_HPmatte120.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte120_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPmatte120
            // 
            this.comboBox_Toner_HPmatte120.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPmatte120.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPmatte120, "comboBox_Toner_HPmatte120");
            this.comboBox_Toner_HPmatte120.Name = "comboBox_Toner_HPmatte120";
            this.comboBox_Toner_HPmatte120.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte120_SelectedIndexChanged);
            // 
            // panel_MediaType_HPmatte105
            // 
            this.panel_MediaType_HPmatte105.Controls.Add(this.comboBox_DuplexTransfer_HPmatte105);
            this.panel_MediaType_HPmatte105.Controls.Add(this.label_HPmatte105);
            this.panel_MediaType_HPmatte105.Controls.Add(this.comboBox_Fusing_HPmatte105);
            this.panel_MediaType_HPmatte105.Controls.Add(this.comboBox_Transfer_HPmatte105);
            this.panel_MediaType_HPmatte105.Controls.Add(this.comboBox_Toner_HPmatte105);
            resources.ApplyResources(this.panel_MediaType_HPmatte105, "panel_MediaType_HPmatte105");
            this.panel_MediaType_HPmatte105.Name = "panel_MediaType_HPmatte105";
            // 
            // comboBox_DuplexTransfer_HPmatte105
            // 
            this.comboBox_DuplexTransfer_HPmatte105.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPmatte105, "comboBox_DuplexTransfer_HPmatte105");
            this.comboBox_DuplexTransfer_HPmatte105.Name = "comboBox_DuplexTransfer_HPmatte105";
            this.comboBox_DuplexTransfer_HPmatte105.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte105_SelectedIndexChanged);
            // 
            // label_HPmatte105
            // 
            resources.ApplyResources(this.label_HPmatte105, "label_HPmatte105");
            this.label_HPmatte105.Name = "label_HPmatte105";
            // 
            // comboBox_Fusing_HPmatte105
            // 
            this.comboBox_Fusing_HPmatte105.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPmatte105.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPmatte105, "comboBox_Fusing_HPmatte105");
            this.comboBox_Fusing_HPmatte105.Name = "comboBox_Fusing_HPmatte105";
            this.comboBox_Fusing_HPmatte105.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte105_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPmatte105
            // 
            this.comboBox_Transfer_HPmatte105.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPmatte105.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPmatte105, "comboBox_Transfer_HPmatte105");
            this.comboBox_Transfer_HPmatte105.Name = "comboBox_Transfer_HPmatte105";
            this.comboBox_Transfer_HPmatte105.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte105_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPmatte105
            // 
            this.comboBox_Toner_HPmatte105.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPmatte105.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPmatte105, "comboBox_Toner_HPmatte105");
            this.comboBox_Toner_HPmatte105.Name = "comboBox_Toner_HPmatte105";
            this.comboBox_Toner_HPmatte105.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte105_SelectedIndexChanged);
            // 
            // panel_MediaType_HPmatte90
            // 
            this.panel_MediaType_HPmatte90.Controls.Add(this.comboBox_DuplexTransfer_HPmatte90);
            this.panel_MediaType_HPmatte90.Controls.Add(this.label_HPmatte90);
            this.panel_MediaType_HPmatte90.Controls.Add(this.comboBox_Fusing_HPmatte90);
            this.panel_MediaType_HPmatte90.Controls.Add(this.comboBox_Transfer_HPmatte90);
            this.panel_MediaType_HPmatte90.Controls.Add(this.comboBox_Toner_HPmatte90);
            resources.ApplyResources(this.panel_MediaType_HPmatte90, "panel_MediaType_HPmatte90");
            this.panel_MediaType_HPmatte90.Name = "panel_MediaType_HPmatte90";
            // 
            // comboBox_DuplexTransfer_HPmatte90
            // 
            this.comboBox_DuplexTransfer_HPmatte90.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_HPmatte90, "comboBox_DuplexTransfer_HPmatte90");
            this.comboBox_DuplexTransfer_HPmatte90.Name = "comboBox_DuplexTransfer_HPmatte90";
            this.comboBox_DuplexTransfer_HPmatte90.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte90_SelectedIndexChanged);
            // 
            // label_HPmatte90
            // 
            resources.ApplyResources(this.label_HPmatte90, "label_HPmatte90");
            this.label_HPmatte90.Name = "label_HPmatte90";
            // 
            // comboBox_Fusing_HPmatte90
            // 
            this.comboBox_Fusing_HPmatte90.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_HPmatte90.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_HPmatte90, "comboBox_Fusing_HPmatte90");
            this.comboBox_Fusing_HPmatte90.Name = "comboBox_Fusing_HPmatte90";
            this.comboBox_Fusing_HPmatte90.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte90_SelectedIndexChanged);
            // 
            // comboBox_Transfer_HPmatte90
            // 
            this.comboBox_Transfer_HPmatte90.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_HPmatte90.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_HPmatte90, "comboBox_Transfer_HPmatte90");
            this.comboBox_Transfer_HPmatte90.Name = "comboBox_Transfer_HPmatte90";
            this.comboBox_Transfer_HPmatte90.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte90_SelectedIndexChanged);
            // 
            // comboBox_Toner_HPmatte90
            // 
            this.comboBox_Toner_HPmatte90.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_HPmatte90.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_HPmatte90, "comboBox_Toner_HPmatte90");
            this.comboBox_Toner_HPmatte90.Name = "comboBox_Toner_HPmatte90";
            this.comboBox_Toner_HPmatte90.SelectedIndexChanged += new System.EventHandler(this.comboBox_HPmatte90_SelectedIndexChanged);
            // 
            // panel_MediaType_Plain
            // 
            this.panel_MediaType_Plain.Controls.Add(this.comboBox_DuplexTransfer_Plain);
            this.panel_MediaType_Plain.Controls.Add(this.label_Plain);
            this.panel_MediaType_Plain.Controls.Add(this.comboBox_Fusing_Plain);
            this.panel_MediaType_Plain.Controls.Add(this.comboBox_Transfer_Plain);
            this.panel_MediaType_Plain.Controls.Add(this.comboBox_Toner_Plain);
            resources.ApplyResources(this.panel_MediaType_Plain, "panel_MediaType_Plain");
            this.panel_MediaType_Plain.Name = "panel_MediaType_Plain";
            // 
            // comboBox_DuplexTransfer_Plain
            // 
            this.comboBox_DuplexTransfer_Plain.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_DuplexTransfer_Plain, "comboBox_DuplexTransfer_Plain");
            this.comboBox_DuplexTransfer_Plain.Name = "comboBox_DuplexTransfer_Plain";
            this.comboBox_DuplexTransfer_Plain.SelectedIndexChanged += new System.EventHandler(this.comboBox_Plain_SelectedIndexChanged);
            // 
            // label_Plain
            // 
            resources.ApplyResources(this.label_Plain, "label_Plain");
            this.label_Plain.Name = "label_Plain";
            // 
            // comboBox_Fusing_Plain
            // 
            this.comboBox_Fusing_Plain.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Fusing_Plain.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Fusing_Plain, "comboBox_Fusing_Plain");
            this.comboBox_Fusing_Plain.Name = "comboBox_Fusing_Plain";
            this.comboBox_Fusing_Plain.SelectedIndexChanged += new System.EventHandler(this.comboBox_Plain_SelectedIndexChanged);
            // 
            // comboBox_Transfer_Plain
            // 
            this.comboBox_Transfer_Plain.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Transfer_Plain.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Transfer_Plain, "comboBox_Transfer_Plain");
            this.comboBox_Transfer_Plain.Name = "comboBox_Transfer_Plain";
            this.comboBox_Transfer_Plain.SelectedIndexChanged += new System.EventHandler(this.comboBox_Plain_SelectedIndexChanged);
            // 
            // comboBox_Toner_Plain
            // 
            this.comboBox_Toner_Plain.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Toner_Plain.DropDownWidth = 200;
            resources.ApplyResources(this.comboBox_Toner_Plain, "comboBox_Toner_Plain");
            this.comboBox_Toner_Plain.Name = "comboBox_Toner_Plain";
            this.comboBox_Toner_Plain.SelectedIndexChanged += new System.EventHandler(this.comboBox_Plain_SelectedIndexChanged);
            // 
            // panel_Header
            // 
            this.panel_Header.BackColor = System.Drawing.Color.FromArgb(150, 143, 137);
            this.panel_Header.Controls.Add(this.label_Toner);
            this.panel_Header.Controls.Add(this.label_DuplexTransfer);
            this.panel_Header.Controls.Add(this.label_Transfer);
            this.panel_Header.Controls.Add(this.label_Fusing);
            this.panel_Header.Controls.Add(this.label_MediaTypes);
            this.panel_Header.Controls.Add(this.label_Discharge);
            resources.ApplyResources(this.panel_Header, "panel_Header");
            this.panel_Header.ForeColor = System.Drawing.Color.White;
            this.panel_Header.Name = "panel_Header";
            // 
            // label_Toner
            // 
            resources.ApplyResources(this.label_Toner, "label_Toner");
            this.label_Toner.Name = "label_Toner";
            // 
            // label_DuplexTransfer
            // 
            resources.ApplyResources(this.label_DuplexTransfer, "label_DuplexTransfer");
            this.label_DuplexTransfer.ForeColor = System.Drawing.Color.White;
            this.label_DuplexTransfer.Name = "label_DuplexTransfer";
            // 
            // label_Transfer
            // 
            resources.ApplyResources(this.label_Transfer, "label_Transfer");
            this.label_Transfer.ForeColor = System.Drawing.Color.White;
            this.label_Transfer.Name = "label_Transfer";
            // 
            // label_Fusing
            // 
            this.label_Fusing.BackColor = System.Drawing.Color.FromArgb(150, 143, 137);
            resources.ApplyResources(this.label_Fusing, "label_Fusing");
            this.label_Fusing.ForeColor = System.Drawing.Color.White;
            this.label_Fusing.Name = "label_Fusing";
            // 
            // label_MediaTypes
            // 
            this.label_MediaTypes.BackColor = System.Drawing.Color.FromArgb(150, 143, 137);
            resources.ApplyResources(this.label_MediaTypes, "label_MediaTypes");
            this.label_MediaTypes.ForeColor = System.Drawing.Color.White;
            this.label_MediaTypes.Name = "label_MediaTypes";
            // 
            // label_Discharge
            // 
            resources.ApplyResources(this.label_Discharge, "label_Discharge");
            this.label_Discharge.Name = "label_Discharge";
            // 
            // panel_PrintMode_Header
            // 
            this.panel_PrintMode_Header.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.panel_PrintMode_Header.Controls.Add(this.label_WarningMessage);
            resources.ApplyResources(this.panel_PrintMode_Header, "panel_PrintMode_Header");
            this.panel_PrintMode_Header.Name = "panel_PrintMode_Header";
            // 
            // label_WarningMessage
            // 
            this.label_WarningMessage.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_WarningMessage, "label_WarningMessage");
            this.label_WarningMessage.Name = "label_WarningMessage";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.Controls.Add(this.mainPanel);
            this.Name = "PrintModesControl";
            this.mainPanel.ResumeLayout(false);
            this.panel_MediaType_Tray.ResumeLayout(false);
            this.panel_MediaType_Content.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelApply.ResumeLayout(false);
            this.panel_RestoreModes.ResumeLayout(false);
            this.panel_MediaType_Tough.ResumeLayout(false);
            this.panel_MediaType_HeavyRough.ResumeLayout(false);
            this.panel_MediaType_Rough.ResumeLayout(false);
            this.panel_MediaType_Recycled.ResumeLayout(false);
            this.panel_MediaType_Bond.ResumeLayout(false);
            this.panel_MediaType_Colored.ResumeLayout(false);
            this.panel_MediaType_Prepunched.ResumeLayout(false);
            this.panel_MediaType_Preprinted.ResumeLayout(false);
            this.panel_MediaType_HeavyEnvelope.ResumeLayout(false);
            this.panel_MediaType_Envelope.ResumeLayout(false);
            this.panel_MediaType_Letterhead.ResumeLayout(false);
            this.panel_MediaType_Labels.ResumeLayout(false);
            this.panel_MediaType_Transparency.ResumeLayout(false);
            this.panel_MediaType_CardGlossy.ResumeLayout(false);
            this.panel_MediaType_ExtraHeavyGlossy.ResumeLayout(false);
            this.panel_MediaType_HeavyGlossy.ResumeLayout(false);
            this.panel_MediaType_MidWeightGlossy.ResumeLayout(false);
            this.panel_MediaType_ExtraHeavy.ResumeLayout(false);
            this.panel_MediaType_Heavy.ResumeLayout(false);
            this.panel_MediaType_MidWeight.ResumeLayout(false);
            this.panel_MediaType_Intermediate.ResumeLayout(false);
            this.panel_MediaType_Light.ResumeLayout(false);
            this.panel_MediaType_HPphoto220.ResumeLayout(false);
            this.panel_MediaType_HPglossy220.ResumeLayout(false);
            this.panel_MediaType_HPtriglossy160.ResumeLayout(false);
            this.panel_MediaType_HPsuperglossy160.ResumeLayout(false);
            this.panel_MediaType_HPglossy160.ResumeLayout(false);
            this.panel_MediaType_HPprofglossy130.ResumeLayout(false);
            this.panel_MediaType_HPglossy130.ResumeLayout(false);
            this.panel_MediaType_HPphotomatte200.ResumeLayout(false);
            this.panel_MediaType_HPmatte200.ResumeLayout(false);
            this.panel_MediaType_HPsupermatte160.ResumeLayout(false);
            this.panel_MediaType_HPmatte160.ResumeLayout(false);
            this.panel_MediaType_HPmatte120.ResumeLayout(false);
            this.panel_MediaType_HPmatte105.ResumeLayout(false);
            this.panel_MediaType_HPmatte90.ResumeLayout(false);
            this.panel_MediaType_Plain.ResumeLayout(false);
            this.panel_Header.ResumeLayout(false);
            this.panel_PrintMode_Header.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
