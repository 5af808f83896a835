/*
 * Builds a page of clickable links for the current device model and prints that page on request.
 * The constructor that takes a device reads the device's document list file and finds the
 * AnimationList whose modelName matches the device. It turns each child entry into a docked row
 * that holds a LinkLabel, whose link data is a full path under the product's documentation folder.
 * Clicking a link passes that path to AppUtilities.ExecuteEXE. GetXmlFileName must run before any
 * row is added, because it sets the folder prefix the links are built from.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Globalization;
using System.Threading;

using Tools.Utilities;
using Tools.XMLConfig;
using TMGDevelopment.Windows.Forms;

using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.AppConstants;
using Toolkit.DeviceEnumeration;
#endregion

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Summary description for AnimationsControl.
	/// </summary>
	public class AnimationsControl : System.Windows.Forms.UserControl,IPrintablePage
	{
		private ClientDevice _theDevice = null;
		/// <summary>
		/// Documentation folder prefix set by GetXmlFileName and put in front of each link's file
		/// name; it stays null until that method has run.
		/// </summary>
		private string _productPath = null;

		private StringFactory _resourceMgr;
		private System.Windows.Forms.PrintDialog printDialog;
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		private Toolkit.FrameworkTools.RTLPanel mainPanel;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructors
		public AnimationsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Requires device["ViewProcessor"] to be a ViewProcessor, because its StringFactory
		/// supplies every displayed string; chaining to this() first makes sure mainPanel exists
		/// before it is mirrored or filled.
		/// </summary>
		public AnimationsControl(ClientDevice device):this()
		{
			_theDevice = device;
			ViewProcessor vp = (ViewProcessor) device["ViewProcessor"];
			_resourceMgr = vp.StringFactory;
			//Check for current Culture info and setup layout for Right-To-Left languages
			CultureInfo currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
			// Mirrors the panel only when the UI language code is exactly "ar" or "he"; each
			// builder below repeats the same test so that controls added at run time match.
			if(((currentCultureInfo.TwoLetterISOLanguageName).Equals("ar")) || ((currentCultureInfo.TwoLetterISOLanguageName).Equals("he"))) 
			{
				this.mainPanel.Mirrored = true;
			}

			//set the links
			try
			{
				//load Animations from the animations section of the file
				XmlConfig myConfig = new XmlConfig(GetXmlFileName(device));
				// Selects the AnimationList element whose modelName attribute equals device.Model;
				// when the lookup yields null, no link rows are added.
				string xpath = "Animations/AnimationList[@modelName = '" + device.Model + "']";
				XmlNode animationsNode = myConfig.GetNode(xpath);
				if (animationsNode != null)
				{
					// Every child node is read as an entry with displayKey and filename
					// attributes; an entry missing either attribute, or a child node without
					// attributes, throws inside the loop, which ends it and keeps the rows already
					// added.
					for(int i = 0; i < animationsNode.ChildNodes.Count; i++)
					{
						XmlNode animationNode = animationsNode.ChildNodes.Item(i);
						string displayName = _resourceMgr.GetString(animationNode.Attributes["displayKey"].InnerText.ToString());
						string fileName = animationNode.Attributes["filename"].InnerText.ToString();
						// The loop index also serves as the row's tab index, so rows get tab order
						// 0, 1, 2 in XML order.
						this.AddLinkPanel(displayName, fileName, i);
					}
				}
			}
			catch (Exception ex)
			{
				// A failure while loading or reading the list is only logged; construction still
				// goes on to add the description panel.
				ErrorLog.WriteEvent("FrameworkUI_ErrorVer", "Animation CreatePage Exception", ex.Message + "\r\n\r\nStack trace:\r\n" + ex.StackTrace);
			}

			// Called last, so the description panel is added to mainPanel after every link row.
			CreateTopPanel();
		}
		#endregion

		/// <summary>
		/// Returns the device's DeviceDocListFile value when that file exists and null otherwise;
		/// as a side effect it sets _productPath, so a ProductPath of C:\App on Windows gives
		/// C:\App\documentation\.
		/// </summary>
		private string GetXmlFileName(ClientDevice device)
		{
			string filename = null;
             string path = (string)device["ProductPath"] + System.IO.Path.DirectorySeparatorChar;
			string model = (string)device["Model"];

		
            this._productPath = path + "documentation" + System.IO.Path.DirectorySeparatorChar;

			// The returned name comes from the DeviceDocListFile entry, not from the path built
			// above; when the file is missing, the null goes to XmlConfig in the constructor.
			filename =(string)device["DeviceDocListFile"];
			if(File.Exists(filename)) 
			{
				return filename;
			}
			else
			{
				return null;	
			}

		
		}

		#region CreateTopPanel
		/// <summary>
		/// Adds a 48-pixel white header strip to mainPanel with a label filled by the
		/// res_ani_demo_descr text, indented 10 pixels, which is half the indent of the link rows.
		/// </summary>
		private void CreateTopPanel()
		{
			//Declare
			RTLPanel p = new RTLPanel();
			Label lbl = new Label();

			//Check for current Culture info and setup layout for Right-To-Left languages
			CultureInfo currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
			if(((currentCultureInfo.TwoLetterISOLanguageName).Equals("ar")) || ((currentCultureInfo.TwoLetterISOLanguageName).Equals("he"))) 
			{
				p.Mirrored = true;
				lbl.RightToLeft = RightToLeft.Yes;
			}

			p.SuspendLayout();

			//Panel p
			this.mainPanel.Controls.Add(p);
			p.Controls.Add(lbl);


			// Description 
			lbl.Font = new System.Drawing.Font("Arial", 10F);
			lbl.Dock = System.Windows.Forms.DockStyle.Fill;
			lbl.AccessibleName = _resourceMgr.GetString("res_ani_demo_descr");
			lbl.Text = _resourceMgr.GetString("res_ani_demo_descr");
			lbl.TextAlign	 = System.Drawing.ContentAlignment.MiddleLeft;

			//Panel p
			p.BackColor = Color.White;
			p.Dock = DockStyle.Top;
			p.DockPadding.Left = 10;
			p.Height = 48;
			p.TabIndex = 0;


			p.ResumeLayout();

		}
		#endregion

		#region AddLinkPanel
		/// <summary>
		/// Builds one white row, 30 pixels high and indented 20 pixels, that carries the link label
		/// for one animation entry; tabIndex sets the row's tab order.
		/// </summary>
		private void AddLinkPanel(string linkName,
			string fileName,
			int tabIndex)
		{
			//Declare
			RTLPanel p = new RTLPanel();


			//Check for current Culture info and setup layout for Right-To-Left languages
			CultureInfo currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
			if(((currentCultureInfo.TwoLetterISOLanguageName).Equals("ar")) || ((currentCultureInfo.TwoLetterISOLanguageName).Equals("he"))) 
			{
				p.Mirrored = true;
			}

			p.SuspendLayout();
			this.mainPanel.Controls.Add(p);

			//Panel
			p.AutoScroll = false;
			p.BackColor = System.Drawing.Color.White;
			p.Dock = System.Windows.Forms.DockStyle.Top;
			p.DockPadding.Left = 20;
			p.Height = 30;
			p.TabIndex = tabIndex;

			// Moves the new row to the back of mainPanel's z-order, which decides where it sits
			// among the Top-docked panels.
			p.SendToBack();

			AddLinkLabelToPanel(p, linkName, fileName);

			p.ResumeLayout();
		}
		#endregion

		#region AddLinkLabelToPanel
		/// <summary>
		/// The LinkLabel fills the row; its single link spans the whole caption, from 0 to
		/// linkName.Length, and carries _productPath + fileName as LinkData, for example
		/// C:\App\documentation\ followed by demo.exe.
		/// </summary>
		private void AddLinkLabelToPanel(Panel pnl,
			string linkName,
			string fileName)
		{
			//LinkLabel
			LinkLabel lb = new LinkLabel();

			//Check for current Culture info and setup layout for Right-To-Left languages
			CultureInfo currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
			if(((currentCultureInfo.TwoLetterISOLanguageName).Equals("ar")) || ((currentCultureInfo.TwoLetterISOLanguageName).Equals("he"))) 
			{
				lb.RightToLeft = RightToLeft.Yes;
			}

			pnl.Controls.Add(lb);
			lb.AutoSize = true;
			lb.Dock = System.Windows.Forms.DockStyle.Fill;
			lb.Enabled = true;
			lb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lb.Text =  linkName;
			lb.AccessibleName =  linkName;
			lb.TextAlign	 = System.Drawing.ContentAlignment.MiddleLeft;
			lb.Visible = true;
			//NOTE: whatever is passed into LinkData will be used by the code in the 
			//event-handler to launch the animation.
			lb.Links.Add(0,
				linkName.Length,
				this._productPath + fileName);
			// Every row shares one handler, which reads the target path back from LinkData.
			lb.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);
		}
		#endregion

		#region linkLabel_LinkClicked
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkLabel llb = (LinkLabel) sender;
			string s = (string) e.Link.LinkData;
			try
			{
                AppUtilities.ExecuteEXE(s);
			}

			catch (Exception ex)
			{
	
				// A launch failure is only written to debug output with the path and the message;
				// the user sees no dialog.
				DebugOutput.WriteLine("-> AnimationsControl: linkLabel_LinkClicked, problem launching {0}, {1}", (byte)3, s, ex.Message);
			}
		}
		#endregion

        #region PrintAnimationsControl
		/// <summary>
		/// Prints only after the user confirms the print dialog; the chosen printer settings go
		/// onto printForm with a res_animated_demos header, and because printForm's body is
		/// mainPanel, the rows added at run time are printed too.
		/// </summary>
		private void PrintAnimationsControl()
		{
			printDialog.UseEXDialog = true;
			PrintHeader printHeader;
			DialogResult result = printDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				
				this.printForm.PrintController = new System.Drawing.Printing.StandardPrintController();
				printHeader = new PrintHeader(_resourceMgr.GetString("res_animated_demos"));
				this.printForm.HeaderContainer = printHeader;
				this.printForm.PrinterSettings = printDialog.PrinterSettings;
				try
				{
					printForm.Print();
				}
				catch (Exception e)
				{
					DebugOutput.WriteLine("AnimationsControl.PrintAnimationsControl(): {0}", (byte)3, e.Message);
				}
			}
		}
		#endregion


		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer Generated Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{			
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AnimationsControl));
			this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.AccessibleDescription = resources.GetString("mainPanel.AccessibleDescription");
			this.mainPanel.AccessibleName = resources.GetString("mainPanel.AccessibleName");
			this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mainPanel.Anchor")));
			this.mainPanel.AutoScroll = ((bool)(resources.GetObject("mainPanel.AutoScroll")));
			this.mainPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mainPanel.AutoScrollMargin")));
			this.mainPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mainPanel.AutoScrollMinSize")));
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainPanel.BackgroundImage")));
			this.mainPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mainPanel.Dock")));
			this.mainPanel.Enabled = ((bool)(resources.GetObject("mainPanel.Enabled")));
			this.mainPanel.Font = ((System.Drawing.Font)(resources.GetObject("mainPanel.Font")));
			this.mainPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mainPanel.ImeMode")));
			this.mainPanel.Location = ((System.Drawing.Point)(resources.GetObject("mainPanel.Location")));
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainPanel.RightToLeft")));
			this.mainPanel.Size = ((System.Drawing.Size)(resources.GetObject("mainPanel.Size")));
			this.mainPanel.TabIndex = ((int)(resources.GetObject("mainPanel.TabIndex")));
			this.mainPanel.Text = resources.GetString("mainPanel.Text");
			this.mainPanel.Visible = ((bool)(resources.GetObject("mainPanel.Visible")));
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printForm;
			// 
			// printForm
			// 
			this.printForm.BodyContainer = this.mainPanel;
			// 
			// AnimationsControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mainPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "AnimationsControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);
		}
		#endregion


		#region PrintPage
		/// <summary>
		/// IPrintablePage entry point; it hands off to PrintAnimationsControl.
		/// </summary>
		public void PrintPage()
		{
			PrintAnimationsControl();
		}
		#endregion

	}
}
