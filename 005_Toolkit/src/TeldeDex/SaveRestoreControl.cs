/*
 * Saves the device's configuration trees to a .tmx file and loads them back. Save walks the
 * device's page map, asks AppUtilities for each page's XML document, and writes the ones found
 * under a DeviceTrees root stamped with the device model. It flags each tree with restoreSettings
 * taken from the save-restore map. Restore loads such a file and refuses it unless the model
 * matches. For each tree flagged "true" whose page the device still lists, it rebuilds the object,
 * applies it to the device and stops at the first error. Both handlers end in checkForError, which
 * shows either the error for a numeric code or a success box.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using System.Text;
using System.Threading;

using Tools.Utilities;
using TMGDevelopment.Windows.Forms;

using Toolkit.AppTools;
using Toolkit.FrameworkTools;
using Toolkit.ErrorHandling;
using Toolkit.DeviceEnumeration;
using Toolkit.AppConstants;
#endregion

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Summary description for SaveRestoreControl.
	/// </summary>
	public class SaveRestoreControl : UserControl, IPrintablePage , IDeviceError
	{
		private FrameworkTools.RTLPanel panel_Page_Title;

        private ClientDevice _theDevice;
        private string _error;
		private StringFactory _resourceMgr;

		private System.Windows.Forms.PrintDialog printDialog;
		private TMGDevelopment.Windows.Forms.PrintForm printForm;

		private FrameworkTools.RTLPanel mainPanel;
		private FrameworkTools.RTLPanel panel_SaveRestore;
		private FrameworkTools.OOVButton button_Save;
		private System.Windows.Forms.Label label_SDS_Note_1;
		private System.Windows.Forms.Label label_SaveDeviceSettings;
		private FrameworkTools.OOVButton button_Restore;
		private System.Windows.Forms.Label label_RDS_Note_1;
		private System.Windows.Forms.Label label_RestoreDeviceSettings;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Label label_RDS_Note_2;
		private System.Windows.Forms.Label label_SDS_Note_2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		#region Constructors
		public SaveRestoreControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion
		/// <summary>
		/// Needs device["ViewProcessor"] to be a ViewProcessor whose StringFactory supplies all
		/// texts; chaining to this() builds the controls first, so the strings set here replace the
		/// ones from the designer resources.
		/// </summary>
		public SaveRestoreControl(ClientDevice device):this()
		{
			_theDevice = device;
			ViewProcessor vp = (ViewProcessor) device["ViewProcessor"];
			_resourceMgr = vp.StringFactory;

			//Check for current Culture info and setup layout for Right-To-Left languages
			CultureInfo currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
			// Only the language code is tested, so every "ar" and "he" region mirrors the panels
			// and switches each label and button to right-to-left.
			if(((currentCultureInfo.TwoLetterISOLanguageName).Equals("ar")) || ((currentCultureInfo.TwoLetterISOLanguageName).Equals("he"))) 
			{
				mainPanel.Mirrored = true;
				panel_Page_Title.Mirrored = true;

				panel_SaveRestore.Mirrored = true;
				label_RDS_Note_1.RightToLeft = RightToLeft.Yes;
				label_RDS_Note_2.RightToLeft = RightToLeft.Yes;
				label_RestoreDeviceSettings.RightToLeft = RightToLeft.Yes;
				label_SaveDeviceSettings.RightToLeft = RightToLeft.Yes;
				label_SDS_Note_1.RightToLeft = RightToLeft.Yes;
				label_SDS_Note_2.RightToLeft = RightToLeft.Yes;
				button_Restore.RightToLeft = RightToLeft.Yes;
				button_Save.RightToLeft = RightToLeft.Yes;
			}

			// Each control gets the same resource string as both its visible text and its
			// AccessibleName.
			this.label_SaveDeviceSettings.Text			= _resourceMgr.GetString("res_SaveDeviceSettings");
			this.label_SaveDeviceSettings.AccessibleName= _resourceMgr.GetString("res_SaveDeviceSettings");

			this.label_RestoreDeviceSettings.Text			= _resourceMgr.GetString("res_RestoreDeviceSettings");
			this.label_RestoreDeviceSettings.AccessibleName= _resourceMgr.GetString("res_RestoreDeviceSettings");

			this.button_Save.Text								= _resourceMgr.GetString("res_Save");
			this.button_Save.AccessibleName						= _resourceMgr.GetString("res_Save");

			this.button_Restore.Text						= _resourceMgr.GetString("res_Load");
			this.button_Restore.AccessibleName				= _resourceMgr.GetString("res_Load");

			this.label_SDS_Note_1.Text							= _resourceMgr.GetString("res_SaveDeviceSettings_note1");
			this.label_SDS_Note_1.AccessibleName				= _resourceMgr.GetString("res_SaveDeviceSettings_note1");

			this.label_SDS_Note_2.Text							= _resourceMgr.GetString("res_SaveDeviceSettings_note2");
			this.label_SDS_Note_2.AccessibleName				= _resourceMgr.GetString("res_SaveDeviceSettings_note2");

			this.label_RDS_Note_1.Text						= _resourceMgr.GetString("res_RestoreDeviceSettings_note1");
			this.label_RDS_Note_1.AccessibleName			= _resourceMgr.GetString("res_RestoreDeviceSettings_note1");

			this.label_RDS_Note_2.Text						= _resourceMgr.GetString("res_RestoreDeviceSettings_note2");
			this.label_RDS_Note_2.AccessibleName			= _resourceMgr.GetString("res_RestoreDeviceSettings_note2");


		}


		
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveRestoreControl));
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.panel_SaveRestore = new Toolkit.FrameworkTools.RTLPanel();
            this.label_RDS_Note_2 = new System.Windows.Forms.Label();
            this.label_SDS_Note_2 = new System.Windows.Forms.Label();
            this.button_Restore = new Toolkit.FrameworkTools.OOVButton();
            this.label_RDS_Note_1 = new System.Windows.Forms.Label();
            this.label_RestoreDeviceSettings = new System.Windows.Forms.Label();
            this.button_Save = new Toolkit.FrameworkTools.OOVButton();
            this.label_SDS_Note_1 = new System.Windows.Forms.Label();
            this.label_SaveDeviceSettings = new System.Windows.Forms.Label();
            this.panel_Page_Title = new Toolkit.FrameworkTools.RTLPanel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.mainPanel.SuspendLayout();
            this.panel_SaveRestore.SuspendLayout();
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
            this.mainPanel.Controls.Add(this.panel_SaveRestore);
            this.mainPanel.Controls.Add(this.panel_Page_Title);
            this.mainPanel.Name = "mainPanel";
            // 
            // panel_SaveRestore
            // 
            this.panel_SaveRestore.Controls.Add(this.label_RDS_Note_2);
            this.panel_SaveRestore.Controls.Add(this.label_SDS_Note_2);
            this.panel_SaveRestore.Controls.Add(this.button_Restore);
            this.panel_SaveRestore.Controls.Add(this.label_RDS_Note_1);
            this.panel_SaveRestore.Controls.Add(this.label_RestoreDeviceSettings);
            this.panel_SaveRestore.Controls.Add(this.button_Save);
            this.panel_SaveRestore.Controls.Add(this.label_SDS_Note_1);
            this.panel_SaveRestore.Controls.Add(this.label_SaveDeviceSettings);
            resources.ApplyResources(this.panel_SaveRestore, "panel_SaveRestore");
            this.panel_SaveRestore.Name = "panel_SaveRestore";
            // 
            // label_RDS_Note_2
            // 
            this.label_RDS_Note_2.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_RDS_Note_2, "label_RDS_Note_2");
            this.label_RDS_Note_2.Name = "label_RDS_Note_2";
            // 
            // label_SDS_Note_2
            // 
            this.label_SDS_Note_2.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_SDS_Note_2, "label_SDS_Note_2");
            this.label_SDS_Note_2.Name = "label_SDS_Note_2";
            // 
            // button_Restore
            // 
            this.button_Restore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Restore.BackColor = System.Drawing.Color.White;
            this.button_Restore.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Restore, "button_Restore");
            this.button_Restore.ForeColor = System.Drawing.Color.White;
            this.button_Restore.Name = "button_Restore";
            this.button_Restore.UseVisualStyleBackColor = false;
            this.button_Restore.Click += new System.EventHandler(this.button_Restore_Click);
            // 
            // label_RDS_Note_1
            // 
            this.label_RDS_Note_1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_RDS_Note_1, "label_RDS_Note_1");
            this.label_RDS_Note_1.Name = "label_RDS_Note_1";
            // 
            // label_RestoreDeviceSettings
            // 
            this.label_RestoreDeviceSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_RestoreDeviceSettings, "label_RestoreDeviceSettings");
            this.label_RestoreDeviceSettings.Name = "label_RestoreDeviceSettings";
            // 
            // button_Save
            // 
            this.button_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Save.BackColor = System.Drawing.Color.White;
            this.button_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Save, "button_Save");
            this.button_Save.ForeColor = System.Drawing.Color.White;
            this.button_Save.Name = "button_Save";
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // label_SDS_Note_1
            // 
            this.label_SDS_Note_1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_SDS_Note_1, "label_SDS_Note_1");
            this.label_SDS_Note_1.Name = "label_SDS_Note_1";
            // 
            // label_SaveDeviceSettings
            // 
            this.label_SaveDeviceSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_SaveDeviceSettings, "label_SaveDeviceSettings");
            this.label_SaveDeviceSettings.Name = "label_SaveDeviceSettings";
            // 
            // panel_Page_Title
            // 
            this.panel_Page_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.panel_Page_Title, "panel_Page_Title");
            this.panel_Page_Title.Name = "panel_Page_Title";
            // 
            // SaveRestoreControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "SaveRestoreControl";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.panel_SaveRestore.ResumeLayout(false);
            this.ResumeLayout(false);			
		}
		#endregion

		#region button_Save_Click
		/// <summary>
		/// Reports error code "909" when the output file cannot be created or when any step of
		/// gathering the trees throws; otherwise it shows the save success message.
		/// </summary>
		private void button_Save_Click(object sender, System.EventArgs e)
		{
			string errorcode = null;

			// The resource text becomes the filter description and "*.tmx" its pattern, which
			// gives a single filter entry.
			this.saveFileDialog.Filter = _resourceMgr.GetString("res_SaveRestoreDeviceExt")+"|*.tmx";
			if(saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				XmlTextWriter myXmlTextWriter=null;
				try
				{
					myXmlTextWriter = new XmlTextWriter(saveFileDialog.FileName, System.Text.Encoding.UTF8);
				}
				catch
				{
					checkForError("909", _theDevice.Model, _resourceMgr.GetString("res_SaveDeviceSettingsComplete"));
					return;
				}
				// use indenting for readability
				myXmlTextWriter.Formatting = Formatting.Indented;
				// use four spaces for each child element
				myXmlTextWriter.Indentation = 4;
				// start document
				myXmlTextWriter.WriteStartDocument();
				// Restore compares this model attribute with the connected device before it
				// applies anything.
				myXmlTextWriter.WriteStartElement("DeviceTrees");
				myXmlTextWriter.WriteAttributeString("model", null, _theDevice.Model);
				try
				{
					Hashtable myPageMap = _theDevice.GetPagesMap();
			        Hashtable restoredefaultsMap = _theDevice.GetSaveRestoreMap();

					XmlDocument treeDoc;
					foreach(DictionaryEntry de in myPageMap)
					{
						// Don't export a document for those pages that don't have a tree
						treeDoc = AppUtilities.GetDynamicXMLDocument(_theDevice, (string)de.Key, out errorcode);
						if(errorcode == null && treeDoc != null)
						{
							myXmlTextWriter.WriteStartElement("Tree");
							myXmlTextWriter.WriteAttributeString("name", null, (string)de.Key);
							// Pages present in the save-restore map are flagged "true"; restore
							// applies only those, so the other trees are saved but never applied
							// again.
							if(restoredefaultsMap.Contains((string)de.Key))
							{
								myXmlTextWriter.WriteAttributeString("restoreSettings", null, "true");
							}
							else
							{
								myXmlTextWriter.WriteAttributeString("restoreSettings", null, "false");
							}
	

							// WriteRaw copies the page's root element without escaping, so the
							// inner XML of the Tree element is exactly the document that restore
							// later deserializes.
							myXmlTextWriter.WriteRaw(treeDoc.DocumentElement.OuterXml);
							myXmlTextWriter.WriteEndElement();
						}
					}
					// Skipped pages do not make the save fail.
					errorcode = null;
				}
				catch
				{
					// Reached when a map lookup or a write throws; the root element is still
					// closed and the file closed below, so the trees written so far stay in the
					// file.
					errorcode = "909";
				}
				myXmlTextWriter.WriteEndElement();
				myXmlTextWriter.Close();

		
				checkForError(errorcode, _theDevice.Model, _resourceMgr.GetString("res_SaveDeviceSettingsComplete"));
			}
		}
		#endregion

		#region button_Restore_Click
		/// <summary>
		/// Error code "908" covers an unreadable file, a file with no trees, a model mismatch and
		/// any exception; a non-null code from deserializing or applying a tree is passed on
		/// unchanged.
		/// </summary>
		private void button_Restore_Click(object sender, System.EventArgs e)
		{
			string errorcode = null;

			this.openFileDialog.Filter = _resourceMgr.GetString("res_SaveRestoreDeviceExt")+"|*.tmx";
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					XmlDocument d = new XmlDocument();
					// With no resolver, loading does not fetch external DTDs or entities that the
					// file refers to.
					d.XmlResolver = null;
					d.Load(openFileDialog.FileName);
					XmlNode theNode = d.DocumentElement;
					Hashtable myPageMap = _theDevice.GetPagesMap();

					if(theNode != null && theNode.ChildNodes.Count > 0)
					{
						// A root without a model attribute throws here and is reported as "908".
						string theModel = theNode.Attributes["model"].InnerText.ToString() ;

						// A file saved for another model is refused before any tree is applied.
						if(theModel.Equals(_theDevice.Model))
						{
							XmlNode tree;
							string restoreSettings, className, xpath;

							for(int i=0; i<theNode.ChildNodes.Count; i++)
							{
								tree = theNode.ChildNodes.Item(i);
								className = tree.Attributes["name"].InnerText.ToString(); 
								// A Tree element missing its name or restoreSettings attribute
								// throws and is reported as "908"; trees applied before it stay
								// applied.
								restoreSettings = tree.Attributes["restoreSettings"].InnerText.ToString(); 
								
								//only restore those trees with restore settings
								if(restoreSettings.Equals("true") && myPageMap.Contains(className))
								{
									object oTree;
									// The Tree's inner XML is the page document written by
									// WriteRaw during save; a Tree with empty inner XML is
									// skipped.
									string payLoadXML = tree.InnerXml.ToString(); 
			
									if(payLoadXML != string.Empty)
									{
										//Get the xpath query for this page
										xpath = (string)Preferences.GetValue(className);

										//Generate the Object from the XML 
										oTree = AppUtilities.SerializeDynamicObject(payLoadXML,
											xpath,
											out errorcode);
                                    
										if(errorcode==null)
										{
											// Matches on the runtime class name, so only an object
											// whose type is named exactly PrintModes takes the
											// two-step path.
											if("PrintModes" == oTree.GetType().Name)
											{
												//Set the main XML tree first without going into XSLT-based control update.
												AppUtilities.SetDynamicXMLElements(_theDevice, oTree, false, out errorcode);

												//Now control update to accomodate dependencies
												if(errorcode == null)
												{
													AppUtilities.SetDynamicXMLElementsByType(_theDevice, oTree, "MediaTypeDefinitions", true, out errorcode);
												}

											}
											else
											{
												//Try to set the object in the tree.
												AppUtilities.SetDynamicXMLElements(_theDevice, oTree, true, out errorcode);
											}
										}
 
										// The loop stops at the first tree whose deserialization
										// or update sets an error; trees applied earlier are not
										// undone.
										if(errorcode != null)
										{
											break;
										}
									}
								}
							}
						}
						else
						{
							errorcode = "908";
						}
					}
					else
					{
						errorcode = "908";
					}
				}
				catch
				{
					errorcode = "908";
				}

                checkForError(errorcode, _theDevice.Model, _resourceMgr.GetString("res_RestoreDeviceSettingsComplete"));
			}
		}
		#endregion
        /// <summary>
        /// A non-null code must be an integer string such as "908" or "909", because int.Parse
        /// converts it before it goes to ErrorManager with the model name; null means success and
        /// shows successMessage with the model name in an information box.
        /// </summary>
        private void checkForError(string error, string modelName, string successMessage)
        {
            // if error code is not null, check the code.
            if (error != null)
            {
                ErrorManager.ShowAndLogError(int.Parse(error), modelName);

            }
            else
            {
                OOVMessageBox.Show(modelName, successMessage,
                    OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Information);
            }
        }

        #region PrintSaveRestoreControl
		/// <summary>
		/// Prints only after the dialog returns OK, copying its printer settings and attaching a
		/// res_Service header; printForm's body is mainPanel, and print failures go only to debug
		/// output.
		/// </summary>
		private void PrintSaveRestoreControl()
		{
			printDialog.UseEXDialog = true;
			PrintHeader printHeader;
			DialogResult result = printDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				this.printForm.PrintController = new System.Drawing.Printing.StandardPrintController();
				printHeader = new PrintHeader(_resourceMgr.GetString("res_Service"));
				this.printForm.HeaderContainer = printHeader;
				this.printForm.PrinterSettings = printDialog.PrinterSettings;
				
				try
				{
					printForm.Print();
				}
				catch (Exception e)
				{
					DebugOutput.WriteLine("SaveRestoreControl.PrintSaveRestoreControl(): {0}", (byte)3, e.Message);
				}
			}
		}
		#endregion
        
        #region PrintPage
		/// <summary>
		/// IPrintablePage entry point; it hands off to PrintSaveRestoreControl.
		/// </summary>
		public void PrintPage()
		{
			PrintSaveRestoreControl();
		}
        #endregion
		#region IDeviceError Members

		/// <summary>
		/// IDeviceError member that returns the stored _error field.
		/// </summary>
		public string RetrieveError()
		{
			return _error;
		}

		#endregion

	}
}
