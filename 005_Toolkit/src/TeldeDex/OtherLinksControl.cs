/*
 * Builds a panel of support and product links, localises it, and opens the matching page or tool
 * when a link or its icon is clicked. The ImageList constructor does the setup: it loads the
 * shared string table from Preferences, mirrors the layout for Arabic or Hebrew UI cultures, then
 * assigns icons and tooltips and finally texts. setCurrentDevice stores the selected device, which
 * the click handlers read later, and switches the instant-support and supplies entries between a
 * clickable link and a grey label according to two Preferences flags. Each link and its icon end
 * in the same do_ method, and every do_ method catches any exception and shows its message in a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using Tools.Utilities;
using Toolkit.FrameworkUI;
using Toolkit.FrameworkTools;
using Toolkit.DeviceEnumeration;
using Toolkit.AppTools;
using System.Threading;
using System.Globalization;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// All links, their icon labels and the grey fallback labels sit in pnlOtherLinks, which sits
	/// in panel4 inside otherLinksPanel; panel2 carries the header label and panel3 is a dark strip
	/// between them.
	/// </summary>
	public class OtherLinksControl : System.Windows.Forms.UserControl
	{
			
		/// <summary>
		/// String table taken from Preferences under "GlobalStrings"; it is only set by the
		/// ImageList constructor, so methods that read it need that constructor to have run.
		/// </summary>
		private Toolkit.AppTools.StringFactory _resourceMgr; 
		/// <summary>
		/// Null means no device is selected; every do_ method and enableDeviceDependentItems branch
		/// on this.
		/// </summary>
		private Toolkit.DeviceEnumeration.ClientDevice _currentDevice;
		private System.Windows.Forms.Label hpInstantSupportLinkImageLabel;
		private System.Windows.Forms.LinkLabel hpInstantSupportLink;
		private System.Windows.Forms.Panel otherLinksPanel;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label otherLinksLabel;
		private Toolkit.FrameworkTools.RTLPanel pnlOtherLinks;
		private System.Windows.Forms.LinkLabel productSupportLink;
		private System.Windows.Forms.LinkLabel registerProductLink;
		private System.Windows.Forms.LinkLabel productCustomLink;
		private System.Windows.Forms.Label productCustomLinkImageLabel;
		private System.Windows.Forms.Label registerProductLinkImageLabel;
		private System.Windows.Forms.Label productSupportLinkImageLabel;
		/// <summary>
		/// Control-owned image list, used only for the product support icon; the other icons come
		/// from the list passed to the constructor.
		/// </summary>
		private System.Windows.Forms.ImageList otherLinksImageList;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label hpInstantSupportLabel;
		private System.Windows.Forms.LinkLabel suppliesOrderingLink;
		private System.Windows.Forms.Label suppliesOrderingLinkImageLabel;
		private System.Windows.Forms.Label suppliesOrderingLabel;
		/// <summary>
		/// Created in the ImageList constructor, before FillOtherLinksItems and WriteStrings call
		/// SetToolTip on it.
		/// </summary>
		private ToolTip _controlToolTip;	
		public OtherLinksControl()
		{
			// Creates every child control, so the other constructor can only touch the fields
			// after chaining here.
			InitializeComponent();						
		}

		/// <summary>
		/// Call order matters: strings and tooltip must exist before FillOtherLinksItems, and
		/// WriteStrings runs last to set texts and link areas.
		/// </summary>
		public OtherLinksControl(ImageList imageList):this()
		{			
			
			_resourceMgr = (StringFactory)Preferences.GetValue("GlobalStrings");
			
			//Determine culture language for right to left handling
			CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
			// Only the language part of the culture is compared, so "ar-SA" and "he-IL" both give
			// "ar" or "he" and turn on mirroring, while "en-US" gives "en" and leaves the layout
			// left to right.
			if(ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
			{
				// Mirroring flips the link panel's layout; the RightToLeft settings below flip the
				// text inside each label and link.
				pnlOtherLinks.Mirrored = true;
				otherLinksLabel.RightToLeft = RightToLeft.Yes;
				hpInstantSupportLink.RightToLeft = RightToLeft.Yes;
				productSupportLink.RightToLeft = RightToLeft.Yes;
				suppliesOrderingLink.RightToLeft = RightToLeft.Yes;
				registerProductLink.RightToLeft = RightToLeft.Yes;
				productCustomLink.RightToLeft = RightToLeft.Yes;
				hpInstantSupportLabel.RightToLeft = RightToLeft.Yes;
				suppliesOrderingLabel.RightToLeft = RightToLeft.Yes;
			}
			         	
			// Single tooltip shared by every link, icon and fallback label; later SetToolTip calls
			// replace an entry for the same control.
			_controlToolTip = new ToolTip();
			
			FillOtherLinksItems(imageList);
			
			WriteStrings();		   			                               		            						                        				 				 
		}

		/// <summary>
		/// Each link's AccessibleName is set to its visible text, so screen readers read the same
		/// words that are shown.
		/// </summary>
		private void WriteStrings()
		{						
			otherLinksLabel.Text = _resourceMgr.GetString("res_Other_Links");
			otherLinksLabel.AccessibleName = _resourceMgr.GetString("res_Other_Links");            			
            
            hpInstantSupportLink.Text = _resourceMgr.GetString("res_hp_instant_support");
            hpInstantSupportLink.AccessibleName = _resourceMgr.GetString("res_hp_instant_support"); 
			// LinkArea is built from the text just assigned, so it must follow the Text line; with
			// a 15-character string it becomes LinkArea(0, 15) and the whole caption is clickable.
			hpInstantSupportLink.LinkArea = new LinkArea(0, hpInstantSupportLink.Text.Length);
			
            _controlToolTip.SetToolTip(hpInstantSupportLink, _resourceMgr.GetString("res_hp_instant_support_tt"));
			
			// The grey label gets the same caption as the link, because enableDeviceDependentItems
			// shows one or the other in the same place.
			hpInstantSupportLabel.Text = _resourceMgr.GetString("res_hp_instant_support");
			_controlToolTip.SetToolTip(hpInstantSupportLabel, _resourceMgr.GetString("res_hp_instant_support_tt"));
			
            productSupportLink.Text = _resourceMgr.GetString("res_product_support");
            productSupportLink.AccessibleName = _resourceMgr.GetString("res_product_support"); 
            productSupportLink.LinkArea = new LinkArea(0, productSupportLink.Text.Length);
            
            _controlToolTip.SetToolTip(
             productSupportLink, _resourceMgr.GetString("res_product_support_tt"));

            suppliesOrderingLink.Text = _resourceMgr.GetString("res_supplies_ordering_508");
            suppliesOrderingLink.AccessibleName = _resourceMgr.GetString("res_supplies_ordering_508"); 
            suppliesOrderingLink.LinkArea = new LinkArea(0, suppliesOrderingLink.Text.Length);

			_controlToolTip.SetToolTip(suppliesOrderingLink, _resourceMgr.GetString("res_supplies_ordering_tt"));
			
			suppliesOrderingLabel.Text = _resourceMgr.GetString("res_supplies_ordering_508");
			_controlToolTip.SetToolTip(suppliesOrderingLabel, _resourceMgr.GetString("res_supplies_ordering_tt"));

            registerProductLink.Text = _resourceMgr.GetString("res_product_register");
            registerProductLink.AccessibleName = _resourceMgr.GetString("res_product_register"); 
            registerProductLink.LinkArea = new LinkArea(0, registerProductLink.Text.Length);
            _controlToolTip.SetToolTip(
             registerProductLink, _resourceMgr.GetString("res_product_register_tt"));

            // The custom link gets no caption here, so it shows no text unless something else sets
            // it.
            productCustomLink.Text = string.Empty;
            productCustomLink.AccessibleName = string.Empty;
		}
		
		/// <summary>
		/// Sets the starting icon for each entry; enableDeviceDependentItems later changes the
		/// instant-support and supplies icons between indices 2 and 14 as they are enabled or
		/// disabled.
		/// </summary>
		private void FillOtherLinksItems(ImageList imgList)
		{			
            hpInstantSupportLinkImageLabel.ImageList = imgList;
            hpInstantSupportLinkImageLabel.ImageIndex = 14;           
            _controlToolTip.SetToolTip(
			hpInstantSupportLinkImageLabel, _resourceMgr.GetString("res_hp_instant_support_tt"));            
                        									
			// This icon uses the control's own list at index 0, the single entry keyed in
			// InitializeComponent, not the list passed in.
			productSupportLinkImageLabel.ImageList = otherLinksImageList;
			productSupportLinkImageLabel.ImageIndex = 0;			
			_controlToolTip.SetToolTip(
			 productSupportLinkImageLabel, _resourceMgr.GetString("res_product_support_tt"));						

			suppliesOrderingLinkImageLabel.ImageList = imgList;
			suppliesOrderingLinkImageLabel.ImageIndex = 14;
			_controlToolTip.SetToolTip(suppliesOrderingLinkImageLabel, _resourceMgr.GetString("res_supplies_ordering_tt"));

			registerProductLinkImageLabel.ImageList = imgList;
			registerProductLinkImageLabel.ImageIndex = 6;
			_controlToolTip.SetToolTip(
			 registerProductLinkImageLabel, _resourceMgr.GetString("res_product_register_tt"));	
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the image list created with it, so disposing it frees that list
			// along with any other registered components.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			// Always runs, so the base control disposes its child controls and handle whether or
			// not components exists.
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherLinksControl));
			this.otherLinksPanel = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pnlOtherLinks = new Toolkit.FrameworkTools.RTLPanel();
			this.suppliesOrderingLink = new System.Windows.Forms.LinkLabel();
			this.suppliesOrderingLinkImageLabel = new System.Windows.Forms.Label();
			this.productCustomLink = new System.Windows.Forms.LinkLabel();
			this.registerProductLink = new System.Windows.Forms.LinkLabel();
			this.productSupportLink = new System.Windows.Forms.LinkLabel();
			this.productCustomLinkImageLabel = new System.Windows.Forms.Label();
			this.registerProductLinkImageLabel = new System.Windows.Forms.Label();
			this.productSupportLinkImageLabel = new System.Windows.Forms.Label();
			this.hpInstantSupportLinkImageLabel = new System.Windows.Forms.Label();
			this.hpInstantSupportLink = new System.Windows.Forms.LinkLabel();
			this.hpInstantSupportLabel = new System.Windows.Forms.Label();
			this.suppliesOrderingLabel = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.otherLinksLabel = new System.Windows.Forms.Label();
			this.otherLinksImageList = new System.Windows.Forms.ImageList(this.components);
			this.otherLinksPanel.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pnlOtherLinks.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// otherLinksPanel
			// 
			this.otherLinksPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			this.otherLinksPanel.Controls.Add(this.panel4);
			this.otherLinksPanel.Controls.Add(this.panel3);
			this.otherLinksPanel.Controls.Add(this.panel2);
			resources.ApplyResources(this.otherLinksPanel, "otherLinksPanel");
			this.otherLinksPanel.Name = "otherLinksPanel";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.pnlOtherLinks);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// pnlOtherLinks
			// 
			this.pnlOtherLinks.BackColor = System.Drawing.Color.White;
			this.pnlOtherLinks.Controls.Add(this.suppliesOrderingLink);
			this.pnlOtherLinks.Controls.Add(this.suppliesOrderingLinkImageLabel);
			this.pnlOtherLinks.Controls.Add(this.productCustomLink);
			this.pnlOtherLinks.Controls.Add(this.registerProductLink);
			this.pnlOtherLinks.Controls.Add(this.productSupportLink);
			this.pnlOtherLinks.Controls.Add(this.productCustomLinkImageLabel);
			this.pnlOtherLinks.Controls.Add(this.registerProductLinkImageLabel);
			this.pnlOtherLinks.Controls.Add(this.productSupportLinkImageLabel);
			this.pnlOtherLinks.Controls.Add(this.hpInstantSupportLinkImageLabel);
			this.pnlOtherLinks.Controls.Add(this.hpInstantSupportLink);
			this.pnlOtherLinks.Controls.Add(this.hpInstantSupportLabel);
			this.pnlOtherLinks.Controls.Add(this.suppliesOrderingLabel);
			resources.ApplyResources(this.pnlOtherLinks, "pnlOtherLinks");
			this.pnlOtherLinks.Name = "pnlOtherLinks";
			// 
			// suppliesOrderingLink
			// 
			this.suppliesOrderingLink.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
			resources.ApplyResources(this.suppliesOrderingLink, "suppliesOrderingLink");
			this.suppliesOrderingLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.suppliesOrderingLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(43)), ((System.Byte)(87)), ((System.Byte)(208)));
			this.suppliesOrderingLink.Name = "suppliesOrderingLink";
			this.suppliesOrderingLink.TabStop = true;
			this.suppliesOrderingLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.suppliesOrderingLink_Click);
			// 
			// suppliesOrderingLinkImageLabel
			// 
			this.suppliesOrderingLinkImageLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			this.suppliesOrderingLinkImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.suppliesOrderingLinkImageLabel, "suppliesOrderingLinkImageLabel");
			this.suppliesOrderingLinkImageLabel.Name = "suppliesOrderingLinkImageLabel";
			this.suppliesOrderingLinkImageLabel.Click += new System.EventHandler(this.suppliesOrderingLinkImageLabel_Click);
			// 
			// productCustomLink
			// 
			this.productCustomLink.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
			resources.ApplyResources(this.productCustomLink, "productCustomLink");
			this.productCustomLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.productCustomLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(43)), ((System.Byte)(87)), ((System.Byte)(208)));
			this.productCustomLink.Name = "productCustomLink";
			this.productCustomLink.TabStop = true;
			this.productCustomLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.productCustomLink_Click);
			// 
			// registerProductLink
			// 
			this.registerProductLink.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
			resources.ApplyResources(this.registerProductLink, "registerProductLink");
			this.registerProductLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.registerProductLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(43)), ((System.Byte)(87)), ((System.Byte)(208)));
			this.registerProductLink.Name = "registerProductLink";
			this.registerProductLink.TabStop = true;
			this.registerProductLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.registerProductLink_Click);
			// 
			// productSupportLink
			// 
			this.productSupportLink.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
			resources.ApplyResources(this.productSupportLink, "productSupportLink");
			this.productSupportLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.productSupportLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(43)), ((System.Byte)(87)), ((System.Byte)(208)));
			this.productSupportLink.Name = "productSupportLink";
			this.productSupportLink.TabStop = true;
			this.productSupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.productSupportLink_Click);
			// 
			// productCustomLinkImageLabel
			// 
			this.productCustomLinkImageLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			this.productCustomLinkImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.productCustomLinkImageLabel, "productCustomLinkImageLabel");
			this.productCustomLinkImageLabel.Name = "productCustomLinkImageLabel";
			this.productCustomLinkImageLabel.Click += new System.EventHandler(this.productCustomLinkImageLabel_Click);
			// 
			// registerProductLinkImageLabel
			// 
			this.registerProductLinkImageLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			this.registerProductLinkImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.registerProductLinkImageLabel, "registerProductLinkImageLabel");
			this.registerProductLinkImageLabel.Name = "registerProductLinkImageLabel";
			this.registerProductLinkImageLabel.Click += new System.EventHandler(this.registerProductLinkImageLabel_Click);
			// 
			// productSupportLinkImageLabel
			// 
			this.productSupportLinkImageLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			this.productSupportLinkImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.productSupportLinkImageLabel, "productSupportLinkImageLabel");
			this.productSupportLinkImageLabel.Name = "productSupportLinkImageLabel";
			this.productSupportLinkImageLabel.Click += new System.EventHandler(this.productSupportLinkImageLabel_Click);
			// 
			// hpInstantSupportLinkImageLabel
			// 
			this.hpInstantSupportLinkImageLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
			this.hpInstantSupportLinkImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hpInstantSupportLinkImageLabel, "hpInstantSupportLinkImageLabel");
			this.hpInstantSupportLinkImageLabel.Name = "hpInstantSupportLinkImageLabel";
			this.hpInstantSupportLinkImageLabel.Click += new System.EventHandler(this.hpInstantSupportLink_Click);
			// 
			// hpInstantSupportLink
			// 
			this.hpInstantSupportLink.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
			resources.ApplyResources(this.hpInstantSupportLink, "hpInstantSupportLink");
			this.hpInstantSupportLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.hpInstantSupportLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(43)), ((System.Byte)(87)), ((System.Byte)(208)));
			this.hpInstantSupportLink.Name = "hpInstantSupportLink";
			this.hpInstantSupportLink.TabStop = true;
			this.hpInstantSupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.hpInstantSupportLink_Click);
			// 
			// hpInstantSupportLabel
			// 
			resources.ApplyResources(this.hpInstantSupportLabel, "hpInstantSupportLabel");
			this.hpInstantSupportLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.hpInstantSupportLabel.Name = "hpInstantSupportLabel";
			// 
			// suppliesOrderingLabel
			// 
			resources.ApplyResources(this.suppliesOrderingLabel, "suppliesOrderingLabel");
			this.suppliesOrderingLabel.ForeColor = System.Drawing.Color.DarkGray;
			this.suppliesOrderingLabel.Name = "suppliesOrderingLabel";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(72)), ((System.Byte)(72)), ((System.Byte)(72)));
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.otherLinksLabel);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// otherLinksLabel
			// 
			this.otherLinksLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.otherLinksLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(104)), ((System.Byte)(104)), ((System.Byte)(104)));
			resources.ApplyResources(this.otherLinksLabel, "otherLinksLabel");
			this.otherLinksLabel.ForeColor = System.Drawing.Color.White;
			this.otherLinksLabel.Name = "otherLinksLabel";
			// 
			// otherLinksImageList
			// 
			this.otherLinksImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("otherLinksImageList.ImageStream")));
			this.otherLinksImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.otherLinksImageList.Images.SetKeyName(0, "");
			// 
			// OtherLinksControl
			// 
			this.Controls.Add(this.otherLinksPanel);
			this.Name = "OtherLinksControl";
			resources.ApplyResources(this, "$this");
			this.otherLinksPanel.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.pnlOtherLinks.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Redraws the header from Preferences: the colour strings are comma-separated RGB triples,
		/// so "10,20,30" becomes Color.FromArgb(10, 20, 30); fewer than three parts or a
		/// non-numeric part throws.
		/// </summary>
		private void otherLinksLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
				
			bool useGradientTitleBackground = (bool)Preferences.GetValue("useGradientHeaders");
            string topColor = (string)Preferences.GetValue("trayHeaderTop_RGB");
                        
            string[] tColorRGB = topColor.Split(",".ToCharArray());
            
            // With gradients on, the label is painted from the top colour down to the bottom
            // colour and a white caption is drawn over it; otherwise only the top colour is used,
            // as a flat BackColor.
            if(useGradientTitleBackground)
            {
                string bottomColor = (string)Preferences.GetValue("trayHeaderBottom_RGB");
                string[] bColorRGB = bottomColor.Split(",".ToCharArray());
                
                Rectangle r=otherLinksLabel.ClientRectangle;
                LinearGradientBrush b=new LinearGradientBrush(r,
                    Color.FromArgb(int.Parse(tColorRGB[0]), int.Parse(tColorRGB[1]), int.Parse(tColorRGB[2])),
                    Color.FromArgb(int.Parse(bColorRGB[0]), int.Parse(bColorRGB[1]), int.Parse(bColorRGB[2])),
                    LinearGradientMode.Vertical);
                
                e.Graphics.FillRectangle(b,r);
                
                SolidBrush brush = new SolidBrush(Color.White);
                Font fnt =new Font("Arial",12,FontStyle.Bold);
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                // The caption text is fixed here rather than taken from the string table, and is
                // centred vertically only.
                e.Graphics.DrawString("Other Links",fnt,brush,r,sf);
                fnt.Dispose();
                b.Dispose();
            }
            else
            {
                otherLinksLabel.BackColor = Color.FromArgb(int.Parse(tColorRGB[0]), int.Parse(tColorRGB[1]), int.Parse(tColorRGB[2]));
            }
		}
		
		/// <summary>
		/// Must be called after the ImageList constructor, since the enable logic reads the string
		/// table and the shared tooltip.
		/// </summary>
		public void setCurrentDevice(ClientDevice currentDevice)
		{
			bool supported = true;
			_currentDevice = currentDevice;

			if(_currentDevice != null)
				enableDeviceDependentItems(true);
			else
				enableDeviceDependentItems(false);
            
            // Absent a "supportsInstantSupport" entry, or with no device, supported stays true and
            // nothing is hidden here.
            if(_currentDevice != null && _currentDevice.Contains("supportsInstantSupport"))
                 supported = (bool)_currentDevice["supportsInstantSupport"];
            
            // Runs after enableDeviceDependentItems because that method can set the link and label
            // visible again; hiding here must come last to win.
            if(!supported)
            {
                hpInstantSupportLink.Visible = false;                        
                hpInstantSupportLinkImageLabel.Visible = false;
                hpInstantSupportLabel.Visible = false;
            }
			
		}
		
		/// <summary>
		/// For each of the two entries, exactly one of the link and the grey label is visible, and
		/// the icon, cursor and tooltip follow that choice; with no device both entries take the
		/// disabled form whatever the flags say.
		/// </summary>
		private void enableDeviceDependentItems(bool enableItems)
		{
			if (enableItems)
			{
				// The flag is read from Preferences on every call, so a changed setting takes
				// effect the next time a device is set.
				if ((bool)Preferences.GetValue("SupportNotification") == true)
				{
					hpInstantSupportLink.Enabled = true;
					hpInstantSupportLink.Visible = true;
					hpInstantSupportLinkImageLabel.ImageIndex = 2;
					hpInstantSupportLinkImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
					_controlToolTip.SetToolTip(hpInstantSupportLinkImageLabel, _resourceMgr.GetString("res_hp_instant_support_tt"));

					// The grey label is hidden while the link is live, so the two never show
					// together.
					hpInstantSupportLabel.Enabled = false;
					hpInstantSupportLabel.Visible = false;
					hpInstantSupportLabel.Cursor = System.Windows.Forms.Cursors.Hand;
					_controlToolTip.SetToolTip(hpInstantSupportLabel, _resourceMgr.GetString("res_hp_instant_support_tt"));
				}
				else
				{
					hpInstantSupportLink.Enabled = false;
					hpInstantSupportLink.Visible = false;
					hpInstantSupportLinkImageLabel.ImageIndex = 14;
					hpInstantSupportLinkImageLabel.Cursor = System.Windows.Forms.Cursors.No;
					_controlToolTip.SetToolTip(hpInstantSupportLinkImageLabel, _resourceMgr.GetString("res_hp_instant_support_dis_tt"));

					hpInstantSupportLabel.Enabled = true;
					hpInstantSupportLabel.Visible = true;
					hpInstantSupportLabel.Cursor = System.Windows.Forms.Cursors.No;
					_controlToolTip.SetToolTip(hpInstantSupportLabel, _resourceMgr.GetString("res_hp_instant_support_dis_tt"));
				}

				if ((bool)Preferences.GetValue("ShopForSuppliesNotification") == true)
				{
					suppliesOrderingLink.Enabled = true;
					suppliesOrderingLink.Visible = true;
					suppliesOrderingLinkImageLabel.ImageIndex = 2;
					suppliesOrderingLinkImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
					_controlToolTip.SetToolTip(suppliesOrderingLinkImageLabel, _resourceMgr.GetString("res_supplies_ordering_tt"));

					suppliesOrderingLabel.Enabled = false;
					suppliesOrderingLabel.Visible = false;
					suppliesOrderingLabel.Cursor = System.Windows.Forms.Cursors.Hand;
					_controlToolTip.SetToolTip(suppliesOrderingLabel, _resourceMgr.GetString("res_supplies_ordering_tt"));
				}
				else
				{
					suppliesOrderingLink.Enabled = false;
					suppliesOrderingLink.Visible = false;
					suppliesOrderingLinkImageLabel.ImageIndex = 14;
					suppliesOrderingLinkImageLabel.Cursor = System.Windows.Forms.Cursors.No;
					_controlToolTip.SetToolTip(suppliesOrderingLinkImageLabel, _resourceMgr.GetString("res_supplies_ordering_dis_tt"));

					suppliesOrderingLabel.Enabled = true;
					suppliesOrderingLabel.Visible = true;
                    suppliesOrderingLabel.Cursor = System.Windows.Forms.Cursors.No;
                    _controlToolTip.SetToolTip(suppliesOrderingLabel, _resourceMgr.GetString("res_supplies_ordering_dis_tt"));
				}
			}
			else
			{
				// No device: both entries are forced into the disabled form with the "_dis_tt"
				// tooltips.
				hpInstantSupportLink.Enabled = false;
				hpInstantSupportLink.Visible = false;
                hpInstantSupportLinkImageLabel.ImageIndex = 14;
				hpInstantSupportLinkImageLabel.Cursor = System.Windows.Forms.Cursors.No;
				_controlToolTip.SetToolTip(hpInstantSupportLinkImageLabel, _resourceMgr.GetString("res_hp_instant_support_dis_tt"));

				hpInstantSupportLabel.Enabled = true;
				hpInstantSupportLabel.Visible = true;
                hpInstantSupportLabel.Cursor = System.Windows.Forms.Cursors.No;
				_controlToolTip.SetToolTip(hpInstantSupportLabel, _resourceMgr.GetString("res_hp_instant_support_dis_tt"));

				suppliesOrderingLink.Enabled = false;
				suppliesOrderingLink.Visible = false;
				suppliesOrderingLinkImageLabel.ImageIndex = 14;
				suppliesOrderingLinkImageLabel.Cursor = System.Windows.Forms.Cursors.No;
				_controlToolTip.SetToolTip(suppliesOrderingLinkImageLabel, _resourceMgr.GetString("res_supplies_ordering_dis_tt"));

				suppliesOrderingLabel.Enabled = true;
				suppliesOrderingLabel.Visible = true;
				suppliesOrderingLabel.Cursor = System.Windows.Forms.Cursors.No;
				_controlToolTip.SetToolTip(suppliesOrderingLabel, _resourceMgr.GetString("res_supplies_ordering_dis_tt"));
			}

		}

		/// <summary>
		/// Takes plain EventArgs so it can serve both the link's LinkClicked and the image label's Click.
		/// Both paths therefore honour the preference read at click time.
		/// </summary>
		private void hpInstantSupportLink_Click(object sender, System.EventArgs e)
		{
			if ((bool)Preferences.GetValue("SupportNotification") == true)
			{
				do_hpInstantSupportLink_Click();				
			}
		}

		/// <summary>
		/// Product support has no preference check and works with or without a device.
		/// </summary>
		private void productSupportLink_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{			
			do_productSupportLink_Click();			
		}

		private void suppliesOrderingLink_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Like the instant-support handler, the flag is read at click time.
			if ((bool)Preferences.GetValue("ShopForSuppliesNotification") == true)
			{				
				do_suppliesOrderingLink_Click();				
			}
		}

		private void registerProductLink_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{	
			do_registerProductLink_Click();			
		}


		private void productCustomLink_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			do_productCustomLink_Click();			
		}
		
		private void productSupportLinkImageLabel_Click(object sender, System.EventArgs e)
		{
			do_productSupportLink_Click();			
		}

		private void suppliesOrderingLinkImageLabel_Click(object sender, System.EventArgs e)
		{
			do_suppliesOrderingLink_Click();			
		}

		private void registerProductLinkImageLabel_Click(object sender, System.EventArgs e)
		{
			do_registerProductLink_Click();			
		}

		
		private void productCustomLinkImageLabel_Click(object sender, System.EventArgs e)
		{
			do_productCustomLink_Click();			
		}
		
		/// <summary>
		/// Constructing the control with the device is the whole action; the instance is not
		/// stored, and nothing happens without a device.
		/// </summary>
		private void do_hpInstantSupportLink_Click()
		{
			try
			{
				if (_currentDevice != null)
				{
					InstantSupportControl instantSupport = new InstantSupportControl(_currentDevice);
				}
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
		}
		
		private void do_productSupportLink_Click()
		{
			try
			{
				string deviceSupportURL;
		
				// With a device the address comes from HubLinkGenerator; without one a fixed
				// fallback address is used, and either choice is written to debug output at level
				// 3.
				if(_currentDevice != null)
				{					
					HubLinkGenerator hubGen = new HubLinkGenerator(_currentDevice);					
					deviceSupportURL = hubGen.getHubLink();
							                    
                    DebugOutput.Write("Product selected, Product Support Link = " + deviceSupportURL, (byte)3);
				}
				else
				{
					deviceSupportURL = "http://support.vendor.example";
					DebugOutput.Write("NO Product selected, Product Support Link = " + deviceSupportURL, (byte)3);
				}
				
				// The window title comes from the link caption set in WriteStrings.
				ExternalWebForm deviceSupport = new ExternalWebForm(deviceSupportURL, productSupportLink.Text, true);
				deviceSupport.Show();
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
		}

		private void do_suppliesOrderingLink_Click()
		{
			try
			{
				// Nothing happens without a device; with one, the control is built with it and not
				// kept.
				if (_currentDevice != null)
				{
					SuppliesOrderingControl suppliesOrdering = new SuppliesOrderingControl(_currentDevice);
				}
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
		}

		private void do_registerProductLink_Click(){
			
			try
			{			
				string RegUrl;
				
				if(_currentDevice != null)
				{
					// The address is read from the device's "defaultRegisterURL" entry; a value
					// that is not a string makes the cast throw, which the catch below turns into
					// a message box.
					RegUrl = (string)_currentDevice["defaultRegisterURL"];
				}
				else
				{
					// Fallback address used when no device is selected.
					RegUrl = "http://register.vendor.example";
				}
					                 
			    ExternalWebForm registerProduct = new ExternalWebForm(RegUrl, registerProductLink.Text, true);
			    registerProduct.Show();
					                 
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
		}

        private void do_productCustomLink_Click()
        {
            // Stays at its initial value unless a device is set, and is then passed on as the
            // address argument.
            string customLinkKey = "";
            try
            {            
                if(_currentDevice != null)
                {
                    // Read from the device's "defaultCustomLinkKey" entry; a non-string value
                    // throws InvalidCastException, shown by the catch below.
                    customLinkKey = (string)_currentDevice["defaultCustomLinkKey"];
                }
                              
                // The title is the custom link's caption, which WriteStrings leaves empty.
                ExternalWebForm customProduct = new ExternalWebForm(customLinkKey, productCustomLink.Text, true);
                customProduct.Show();                    
                                    
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
	}
}
