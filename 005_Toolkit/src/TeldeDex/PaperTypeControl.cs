/*
 * Builds a Windows Forms page that shows, for each paper type a connected device reports, which
 * print mode it uses, and lets the user change those modes or ask the device to restore its
 * defaults. On construction the page reads the device's paper-type object and static tree. It
 * fills one combo box per reported type and removes the rows of types the device doesn't report.
 * Any change enables Apply, which either sends the restore request and reloads, or copies the
 * selected values into the shared paper-type object and sends it back. Errors pass through the
 * _error field as a numeric code string, which is null on success and is shown through
 * ErrorManager.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TMGDevelopment.Windows.Forms;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.ErrorHandling;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Tools.Utilities;

namespace Toolkit.TeldeDex
{
	/// <summary>
	/// Exposed to the hosting framework through its page interfaces (toolbar, page switching,
	/// device error, help, refresh and printing) and hidden from the designer toolbox.
	/// </summary>
	[Category("User Control"), ToolboxItem(false)] 
	public class PaperTypeControl : System.Windows.Forms.UserControl, IToolBarItems, IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
	{
		#region Public Methods
	
		/// <summary>
		/// Designer constructor, which only builds the controls. No device, string factory or
		/// mapper is set, so ProcessUIElements, WriteStrings and RefreshSettings can run only after
		/// the device constructor.
		/// </summary>
		public PaperTypeControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the designer constructor first so every control exists before it is mirrored,
		/// labelled and filled below.
		/// </summary>
		public PaperTypeControl(ClientDevice device) : this()
		{
			// Starts with no error; the first load below sets it if a device call fails.
			_error = null;
			this._theDevice = device;

			// The string factory comes from the device's view processor, so every label and
			// message on this page uses that device's resource strings.
			ViewProcessor vp = (ViewProcessor)device["ViewProcessor"];
			_resourceMgr = vp.StringFactory;

			CultureInfo currCulture = Thread.CurrentThread.CurrentUICulture;

			// Arabic and Hebrew UI cultures get a right-to-left layout. Panels are mirrored so
			// each row flips sides, and the labels, combo boxes, restore check box and Apply
			// button render their text right to left. A row added to the page needs its panel,
			// label and combo box listed here as well.
			if (currCulture.TwoLetterISOLanguageName.Equals("ar") || (currCulture.TwoLetterISOLanguageName.Equals("he")))
			{
				mainPanel.Mirrored = true;
				panel_Apply.Mirrored = true;
				panel_Bottom.Mirrored = true;
				panel_Top.Mirrored = true;
				panel_Bond.Mirrored = true;
				panel_Color.Mirrored = true;
				panel_Envelope.Mirrored = true;
				panel_ExtraHeavy.Mirrored = true;
				panel_Header.Mirrored = true;
				panel_Header_PTS.Mirrored = true;
				panel_Heavy.Mirrored = true;
				panel_HeavyRough.Mirrored = true;
				panel_Intermediate.Mirrored = true;
				panel_Labels.Mirrored = true;
				panel_Letterhead.Mirrored = true;
				panel_Light.Mirrored = true;
				panel_Plain.Mirrored = true;
				panel_Preprinted.Mirrored = true;
				panel_Prepunched.Mirrored = true;
				panel_Recycled.Mirrored = true;
				panel_Restore.Mirrored = true;
				panel_Rough.Mirrored = true;
				panel_Transparency.Mirrored = true;

				label_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Color.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Header_PTS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

				comboBox_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Color.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

				checkBox_Restore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				oovButton_Apply.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			}
			
			// The mapper must exist before ProcessUIElements, which uses it to fill every reported
			// combo box from the device's resource mapper.
			_mapper = new ComboBoxEnumEntryMapper(device.ResourceMapper);
			// false marks the first pass, the only one that shrinks panel_Top for removed rows.
			ProcessUIElements(false);
		}
		
		/// <summary>
		/// Reloads the paper types and static tree from the device and refills the rows. On success
		/// the page returns to a clean state; on failure the error code is shown and logged, and
		/// the check box and Apply keep their state.
		/// </summary>
		public void RefreshSettings()
		{
			ProcessUIElements(true);

			if(_error==null)
			{
				// Unchecking raises CheckedChanged, whose handler enables Apply, so Apply must be
				// disabled after this line and not before.
				this.checkBox_Restore.Checked = false;
				this.oovButton_Apply.Enabled = false;
			}
			else 
			{
				// _error must hold a numeric code string, since int.Parse throws FormatException
				// on anything else; the device model goes along with it.
				ErrorManager.ShowAndLogError(int.Parse(_error), this._theDevice.Model);
			}
		}

		/// <summary>
		/// Opens this page's topic from the device's documentation list; when either the file name
		/// or the topic link is null, nothing is shown and no error is reported.
		/// </summary>
		public void DisplayHelp()
		{
			DocumentationList doclist = new DocumentationList(this._theDevice);
			string file_name = doclist.GetDocumentFileName();
			// PaperTypes is the topic key for this page's help entry.
			string link_name = doclist.GetTopicLink(@"PaperTypes");
			if ((file_name != null) && (link_name != null))
			{
				Help.ShowHelp(this, file_name, HelpNavigator.TopicId, link_name);
			}
		}

		/// <summary>
		/// IPrintablePage entry point; it passes straight to the print dialog flow.
		/// </summary>
		public void PrintPage()
		{
			PrintPaperTypesControl();
		}
		
		/// <summary>
		/// Called before the host leaves this page. An enabled Apply button is the only dirty flag,
		/// so the warning appears only while a change is unapplied. No keeps the user here by
		/// returning false. Yes returns true and leaves the pending selections unapplied.
		/// </summary>
		public bool SwitchToNextPage()
		{
			if(oovButton_Apply.Enabled==true)
			{
				// The caption and the warning text both come from the device's string factory.
				DialogResult result = OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"), 
					_resourceMgr.GetString("res_page_changes_not_saved"), 
					OOVMessageBoxButtons.YesNo,
					OOVMessageBoxImageType.Warning);

				if(result==DialogResult.No)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Returns the code of the last failed load or apply, or null after a success; the value
		/// lasts until the next load or Apply overwrites it.
		/// </summary>
		public string RetrieveError()
		{
			return this._error;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Builds the page from the device's current state. If loading fails, no row is filled or
		/// removed and Apply keeps its current state. For each of the sixteen paper types whose
		/// Specified flag is true, the combo box is filled with the modes allowed by the static
		/// tree's PaperTypeModeSupport, and the returned item-to-value table is stored for Apply.
		/// Types that aren't reported lose their row.
		/// </summary>
		private void ProcessUIElements(bool refresh)
		{
			// Strings are written before loading, so the labels are set even when the device calls
			// fail.
			WriteStrings();
			// Sets _error, which everything below checks before touching _paperTypes or
			// _staticTree.
			GetObjects();
            // DropDownList stops free text entry, so SelectedItem is one of the filled items or
            // null, which the lookups in oovButton_Apply_Click rely on.
            comboBox_Plain.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Light.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Heavy.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ExtraHeavy.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Bond.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Color.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Letterhead.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Preprinted.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Prepunched.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Recycled.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Labels.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Envelope.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Rough.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_HeavyRough.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Transparency.DropDownStyle = ComboBoxStyle.DropDownList;

			// Every row below follows the same pattern, and each removed row takes 35 pixels off
			// panel_Top. Example: if the device reports neither Rough nor HeavyRough, the first
			// pass removes both panels and panel_Top becomes 70 pixels shorter.
			if(_error==null)
			{
				if(_paperTypes.PlainPaperTypeSpecified)
				{
					// The returned Hashtable maps each combo box item to the device value for that
					// mode; oovButton_Apply_Click reads it back to build the update.
					_plainTypeMapper = _mapper.ProcessComboBoxList(comboBox_Plain, _paperTypes.PlainPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					// A removed row hides the type entirely; its combo box stays empty and its
					// mapper field isn't set.
					panel_Top.Controls.Remove(panel_Plain);
					// Height is cut only on the first pass. On a refresh the panel was already
					// removed and the height already reduced, and cutting again would shorten
					// panel_Top by another 35 each time.
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.LightPaperTypeSpecified)
				{
					_LightTypeMapper = _mapper.ProcessComboBoxList(comboBox_Light, _paperTypes.LightPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Light);
					if(!refresh)
					{
						this.panel_Top.Height-=35;
					}
				}

				if(_paperTypes.HeavyPaperTypeSpecified)
				{
					_HeavyTypeMapper = _mapper.ProcessComboBoxList(comboBox_Heavy, _paperTypes.HeavyPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Heavy);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.ExtraHeavyPaperTypeSpecified)
				{
					_ExtraHeavyTypeMapper = _mapper.ProcessComboBoxList(comboBox_ExtraHeavy, _paperTypes.ExtraHeavyPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_ExtraHeavy);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.BondPaperTypeSpecified)
				{
					_bondTypeMapper = _mapper.ProcessComboBoxList(comboBox_Bond, _paperTypes.BondPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Bond);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.ColoredPaperTypeSpecified)
				{
					_colorTypeMapper = _mapper.ProcessComboBoxList(comboBox_Color, _paperTypes.ColoredPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Color);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.LetterheadPaperTypeSpecified)
				{
					_letterheadTypeMapper = _mapper.ProcessComboBoxList(comboBox_Letterhead, _paperTypes.LetterheadPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Letterhead);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.PrepunchedPaperTypeSpecified)
				{
					_prepunchedTypeMapper = _mapper.ProcessComboBoxList(comboBox_Prepunched, _paperTypes.PrepunchedPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Prepunched);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.PreprintedPaperTypeSpecified)
				{
					_preprintedTypeMapper = _mapper.ProcessComboBoxList(comboBox_Preprinted, _paperTypes.PreprintedPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Preprinted);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.RecycledPaperTypeSpecified)
				{
					_recycledTypeMapper = _mapper.ProcessComboBoxList(comboBox_Recycled, _paperTypes.RecycledPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Recycled);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}

				}

				if(_paperTypes.LabelsPaperTypeSpecified)
				{
					_LabelsTypeMapper = _mapper.ProcessComboBoxList(comboBox_Labels, _paperTypes.LabelsPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Labels);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}

				}

				if(_paperTypes.EnvelopePaperTypeSpecified)
				{
					_EnvelopeTypeMapper = _mapper.ProcessComboBoxList(comboBox_Envelope, _paperTypes.EnvelopePaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Envelope);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.RoughPaperTypeSpecified)
				{
					_RoughTypeMapper = _mapper.ProcessComboBoxList(comboBox_Rough, _paperTypes.RoughPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Rough);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.HeavyRoughPaperTypeSpecified)
				{
					_HeavyRoughTypeMapper = _mapper.ProcessComboBoxList(comboBox_HeavyRough, _paperTypes.HeavyRoughPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_HeavyRough);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.TransparencyPaperTypeSpecified)
				{
					_TransparencyTypeMapper = _mapper.ProcessComboBoxList(comboBox_Transparency, _paperTypes.TransparencyPaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Transparency);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				if(_paperTypes.IntermediatePaperTypeSpecified)
				{
					_IntermediateTypeMapper = _mapper.ProcessComboBoxList(comboBox_Intermediate, _paperTypes.IntermediatePaperType, this._staticTree.PaperTypeModeSupport, true);
				}
				else
				{
					panel_Top.Controls.Remove(panel_Intermediate);
					if(!refresh)
					{
						panel_Top.Height-=35;
					}
				}

				// Disabled after all rows are filled so the page starts clean; if filling a combo
				// box raised SelectedIndexChanged, the enable done by its handler is undone here.
				this.oovButton_Apply.Enabled = false;
			}
		}
			
		/// <summary>
		/// Loads the two objects the page needs. The static tree is requested only when the
		/// paper-type request succeeded, so _error reports the first failure and is null only when
		/// both loads worked.
		/// </summary>
		private void GetObjects()
		{
			// Get DynamicObject: Paper Types.
			this._paperTypes = (PaperTypes) AppUtilities.GetDynamicObject(this._theDevice, "PaperTypes", out _error);
			
			if(this._error == null)
			{
				// Get StaticTree.
				this._staticTree = this._theDevice.StaticTree(out _error);
			}
		}

		/// <summary>
		/// Sets visible texts and accessible names from the string factory. Row labels show the
		/// type name followed by the localized colon, while screen readers get the name without it;
		/// the restore check box and Apply take their accessible names from separate strings.
		/// </summary>
		private void WriteStrings()
		{
			label_Header_PTS.Text = _resourceMgr.GetString("res_paper_type_settings"); 
			label_Header_PTS.AccessibleName = _resourceMgr.GetString("res_paper_type_settings"); 

			label_Plain.Text = _resourceMgr.GetString("res_Plain") + _resourceMgr.GetString("res_colon"); 
			label_Plain.AccessibleName = _resourceMgr.GetString("res_Plain"); 

			label_Light.Text = _resourceMgr.GetString("res_papermode_Light") + _resourceMgr.GetString("res_colon"); 
			label_Light.AccessibleName = _resourceMgr.GetString("res_papermode_Light"); 

			label_ExtraHeavy.Text = _resourceMgr.GetString("res_papermode_ExtraHeavy") + _resourceMgr.GetString("res_colon"); 
			label_ExtraHeavy.AccessibleName = _resourceMgr.GetString("res_papermode_ExtraHeavy"); 

			label_Heavy.Text = _resourceMgr.GetString("res_HeavyType") + _resourceMgr.GetString("res_colon"); 
			label_Heavy.AccessibleName = _resourceMgr.GetString("res_HeavyType"); 

			label_Bond.Text = _resourceMgr.GetString("res_Bond") + _resourceMgr.GetString("res_colon"); 
			label_Bond.AccessibleName = _resourceMgr.GetString("res_Bond"); 

			label_Color.Text = _resourceMgr.GetString("res_Color") + _resourceMgr.GetString("res_colon"); 
			label_Color.AccessibleName = _resourceMgr.GetString("res_Color");

			label_Letterhead.Text = _resourceMgr.GetString("res_Letterhead") + _resourceMgr.GetString("res_colon"); 
			label_Letterhead.AccessibleName = _resourceMgr.GetString("res_Letterhead"); 

			label_Preprinted.Text = _resourceMgr.GetString("res_Preprinted") + _resourceMgr.GetString("res_colon"); 
			label_Preprinted.AccessibleName = _resourceMgr.GetString("res_Preprinted"); 

			label_Prepunched.Text = _resourceMgr.GetString("res_Prepunched") + _resourceMgr.GetString("res_colon"); 
			label_Prepunched.AccessibleName = _resourceMgr.GetString("res_Prepunched"); 

			label_Recycled.Text = _resourceMgr.GetString("res_Recycled") + _resourceMgr.GetString("res_colon"); 
			label_Recycled.AccessibleName = _resourceMgr.GetString("res_Recycled"); 

			label_Labels.Text = _resourceMgr.GetString("res_Labels") + _resourceMgr.GetString("res_colon"); 
			label_Labels.AccessibleName = _resourceMgr.GetString("res_Labels"); 

			label_Envelope.Text = _resourceMgr.GetString("res_Envelope") + _resourceMgr.GetString("res_colon"); 
			label_Envelope.AccessibleName = _resourceMgr.GetString("res_Envelope"); 

			label_Rough.Text = _resourceMgr.GetString("res_Rough") + _resourceMgr.GetString("res_colon"); 
			label_Rough.AccessibleName = _resourceMgr.GetString("res_Rough"); 

			label_HeavyRough.Text = _resourceMgr.GetString("res_HeavyRough") + _resourceMgr.GetString("res_colon"); 
			label_HeavyRough.AccessibleName = _resourceMgr.GetString("res_HeavyRough"); 

			label_Transparency.Text = _resourceMgr.GetString("res_Transparency") + _resourceMgr.GetString("res_colon"); 
			label_Transparency.AccessibleName = _resourceMgr.GetString("res_Transparency"); 

			label_Intermediate.Text = _resourceMgr.GetString("res_IntermediateType") + _resourceMgr.GetString("res_colon"); 
			label_Intermediate.AccessibleName = _resourceMgr.GetString("res_IntermediateType"); 

			checkBox_Restore.Text = _resourceMgr.GetString("res_Restore_Modes"); 
			checkBox_Restore.AccessibleName = _resourceMgr.GetString("res_Restore_Modes_508"); 

			oovButton_Apply.Text = _resourceMgr.GetString("res_Apply"); 
			oovButton_Apply.AccessibleName = _resourceMgr.GetString("res_Button_Apply_508"); 
		}

		/// <summary>
		/// Prints the page body. printForm's body is mainPanel (set in InitializeComponent), so the
		/// printout is the current on-screen rows under a localized header. Nothing happens when
		/// the user cancels the dialog.
		/// </summary>
		private void PrintPaperTypesControl()
		{
			// Requests the newer style of the Windows print dialog.
			this.printDialog.UseEXDialog = true;
			
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				// StandardPrintController prints without the status dialog that shows page
				// progress.
				this.printForm.PrintController = new StandardPrintController();
				// The header text is the localized page title, printed above the body.
				this.printForm.HeaderContainer = new PrintHeader(this._resourceMgr.GetString("res_Paper_Types"));
				// The printer and settings chosen in the dialog are handed to printForm before
				// printing.
				this.printForm.PrinterSettings = printDialog.PrinterSettings;
				
				try
				{
					this.printForm.Print();
				}
				catch(Exception exc)
				{
					// A print failure is written to debug output and then swallowed, so the user
					// gets no message.
					DebugOutput.WriteLine("PaperTypeControl.PrintPaperTypesControl(): {0}", 3, exc.Message);
				}
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Applies the page, with a reset to defaults taking precedence. When the restore box is
		/// checked, combo box selections are ignored and only the restore request is sent.
		/// Otherwise the selected mode for each reported type is written into _paperTypes, and the
		/// whole object is sent back through SetDynamicXMLElements. In both paths a null _error
		/// afterwards returns the page to a clean state, while a failure leaves Apply enabled so
		/// the user can retry.
		/// </summary>
		private void oovButton_Apply_Click(object sender, System.EventArgs e)
		{
			// Cleared first so an error left from an earlier load or apply doesn't misreport this
			// attempt.
			this._error = null;
			
			if(this.checkBox_Restore.Checked == true)
			{
				// Ask the printer to restore its default print modes.
				NameValueCollection restoreColl = new NameValueCollection();
				// The single name/value pair RestorePrintModes=1 is the whole request.
				restoreColl.Add("RestorePrintModes", "1");
				
				// _error is written directly by the call; a failure skips the reload and falls
				// through to the error display below.
				AppUtilities.SetDynamicElements(this._theDevice, restoreColl, out this._error);
				
				// Reloads after a successful restore so the combo boxes show the modes the device
				// now uses.
				if(this._error == null)
				{
					this.RefreshSettings();
				}
			}
			// Without loaded paper types no row was filled, so there is nothing to send.
			else if(this._paperTypes != null)
			{
				#region Retrieve Paper Type Selection.

				// Retrieve Selected Settings
				if(_paperTypes.PlainPaperTypeSpecified)
				{
					// A null selection, or one the table doesn't contain, leaves the value already
					// in _paperTypes as is, so the device gets back what it reported. The unboxing
					// cast to short succeeds only if the table's values are boxed shorts. Each row
					// below follows this pattern.
					object plainType = this.comboBox_Plain.SelectedItem;
					if(plainType != null && _plainTypeMapper.Contains(plainType))
					{
						// Edits go into the shared _paperTypes instance and stay there even if the
						// send fails, until a refresh loads a new object.
						_paperTypes.PlainPaperType = (short)_plainTypeMapper[plainType];
					}
				}

				if(_paperTypes.LightPaperTypeSpecified)
				{
					object LightType = this.comboBox_Light.SelectedItem;
					if(LightType != null && _LightTypeMapper.Contains(LightType))
					{
						_paperTypes.LightPaperType = (short)_LightTypeMapper[LightType];
					}
				}

				if(_paperTypes.HeavyPaperTypeSpecified)
				{
					object HeavyType = this.comboBox_Heavy.SelectedItem;
					if(HeavyType != null && _HeavyTypeMapper.Contains(HeavyType))
					{
						_paperTypes.HeavyPaperType = (short)_HeavyTypeMapper[HeavyType];
					}
				}

				if(_paperTypes.ExtraHeavyPaperTypeSpecified)
				{
					object ExtraHeavyType = this.comboBox_ExtraHeavy.SelectedItem;
					if(ExtraHeavyType != null && _ExtraHeavyTypeMapper.Contains(ExtraHeavyType))
					{
						_paperTypes.ExtraHeavyPaperType = (short)_ExtraHeavyTypeMapper[ExtraHeavyType];
					}
				}

				if(_paperTypes.BondPaperTypeSpecified)
				{
					object bondType = this.comboBox_Bond.SelectedItem;
					if(bondType != null && _bondTypeMapper.Contains(bondType))
					{
						_paperTypes.BondPaperType = (short)_bondTypeMapper[bondType];
					}
				}

				if(_paperTypes.ColoredPaperTypeSpecified)
				{
					object colorType = this.comboBox_Color.SelectedItem;
					if(colorType != null && _colorTypeMapper.Contains(colorType))
					{
						_paperTypes.ColoredPaperType = (short)_colorTypeMapper[colorType];
					}
				}

				if(_paperTypes.LetterheadPaperTypeSpecified)
				{
					object letterheadType = this.comboBox_Letterhead.SelectedItem;
					if(letterheadType != null && _letterheadTypeMapper.Contains(letterheadType))
					{
						_paperTypes.LetterheadPaperType = (short)_letterheadTypeMapper[letterheadType];
					}
				}

				if(_paperTypes.PreprintedPaperTypeSpecified)
				{
					object preprintedType = this.comboBox_Preprinted.SelectedItem;
					if(preprintedType != null && _preprintedTypeMapper.Contains(preprintedType))
					{
						_paperTypes.PreprintedPaperType = (short)_preprintedTypeMapper[preprintedType];
					}
				}

				if(_paperTypes.PrepunchedPaperTypeSpecified)
				{
					object prepunchedType = this.comboBox_Prepunched.SelectedItem;
					if(prepunchedType != null && _prepunchedTypeMapper.Contains(prepunchedType))
					{
						_paperTypes.PrepunchedPaperType = (short)_prepunchedTypeMapper[prepunchedType];
					}
				}

				if(_paperTypes.RecycledPaperTypeSpecified)
				{
					object recycledType = this.comboBox_Recycled.SelectedItem;
					if(recycledType != null && _recycledTypeMapper.Contains(recycledType))
					{
						_paperTypes.RecycledPaperType = (short)_recycledTypeMapper[recycledType];
					}
				}

				if(_paperTypes.LabelsPaperTypeSpecified)
				{
					object LabelsType = this.comboBox_Labels.SelectedItem;
					if(LabelsType != null && _LabelsTypeMapper.Contains(LabelsType))
					{
						_paperTypes.LabelsPaperType = (short)_LabelsTypeMapper[LabelsType];
					}
				}

				if(_paperTypes.EnvelopePaperTypeSpecified)
				{
					object EnvelopeType = this.comboBox_Envelope.SelectedItem;
					if(EnvelopeType != null && _EnvelopeTypeMapper.Contains(EnvelopeType))
					{
						_paperTypes.EnvelopePaperType = (short)_EnvelopeTypeMapper[EnvelopeType];
					}
				}

				if(_paperTypes.RoughPaperTypeSpecified)
				{
					object RoughType = this.comboBox_Rough.SelectedItem;
					if(RoughType != null && _RoughTypeMapper.Contains(RoughType))
					{
						_paperTypes.RoughPaperType = (short)_RoughTypeMapper[RoughType];
					}
				}

				if(_paperTypes.HeavyRoughPaperTypeSpecified)
				{
					object HeavyRoughType = this.comboBox_HeavyRough.SelectedItem;
					if(HeavyRoughType != null && _HeavyRoughTypeMapper.Contains(HeavyRoughType))
					{
						_paperTypes.HeavyRoughPaperType = (short)_HeavyRoughTypeMapper[HeavyRoughType];
					}
				}

				if(_paperTypes.TransparencyPaperTypeSpecified)
				{
					object TransparencyType = this.comboBox_Transparency.SelectedItem;
					if(TransparencyType != null && _TransparencyTypeMapper.Contains(TransparencyType))
					{
						_paperTypes.TransparencyPaperType = (short)_TransparencyTypeMapper[TransparencyType];
					}
				}

				if(_paperTypes.IntermediatePaperTypeSpecified)
				{
					object IntermediateType = this.comboBox_Intermediate.SelectedItem;
					if(IntermediateType != null && _IntermediateTypeMapper.Contains(IntermediateType))
					{
						_paperTypes.IntermediatePaperType = (short)_IntermediateTypeMapper[IntermediateType];
					}
				}
				#endregion

				// Update.
				AppUtilities.SetDynamicXMLElements(this._theDevice, this._paperTypes, true, out this._error);
			}
		
			// Final step shared by the restore path and the update path.
			if(this._error == null)
			{
				// Unchecked before Apply is disabled, because unchecking raises CheckedChanged,
				// which would enable Apply again.
				this.checkBox_Restore.Checked = false;
				this.oovButton_Apply.Enabled = false;
			}
			else 
			{
				// Shown and logged once here; _error stays set so RetrieveError can report it.
				ErrorManager.ShowAndLogError(int.Parse(_error), this._theDevice.Model);
			}
		}
			
		/// <summary>
		/// Every combo box and the restore check box use this pattern: any change marks the page
		/// dirty by enabling Apply, which SwitchToNextPage treats as unsaved work.
		/// </summary>
		private void comboBox_Plain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Bond_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Color_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Preprinted_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Prepunched_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Recycled_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Letterhead_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		/// <summary>
		/// Toggling the restore box counts as a change even when it is unchecked again; Apply then
		/// sends the combo box values instead of the restore request.
		/// </summary>
		private void checkBox_Restore_CheckedChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Labels_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Envelope_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}


		private void comboBox_Rough_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_HeavyRough_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Transparency_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Light_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Heavy_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_ExtraHeavy_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		private void comboBox_Intermediate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.oovButton_Apply.Enabled = true;
		}

		#endregion

		#region Private Members
		
		private ClientDevice _theDevice;					// current device.
		/// <summary>
		/// Numeric error code as a string, or null when the last operation succeeded; written
		/// through the out parameter of each load and save call.
		/// </summary>
		private	string _error;                              // holds last error
		private StringFactory _resourceMgr;					// string resource provider.

		/// <summary>
		/// Supplies PaperTypeModeSupport, the set of modes each combo box may offer; loaded only
		/// after the paper types loaded without error.
		/// </summary>
		private StaticTree _staticTree = null;				// Static Tree.
	
		// Dynamic Objects.
		private ComboBoxEnumEntryMapper _mapper = null;		// Combobox mapper.
		/// <summary>
		/// Paper-type object read from the device. Its Specified flags decide which rows exist, and
		/// Apply edits and sends this same instance.
		/// </summary>
		private PaperTypes _paperTypes	= null;				// DynamicObject (Paper types).

		/// <summary>
		/// Per-row tables from ProcessComboBoxList, each mapping a combo box item to its device
		/// value. Each stays null while its paper type isn't reported and is replaced on every
		/// refresh.
		/// </summary>
		private Hashtable _plainTypeMapper = null;
		private Hashtable _bondTypeMapper = null;
		private Hashtable _colorTypeMapper = null;
		private Hashtable _letterheadTypeMapper = null;
		private Hashtable _preprintedTypeMapper = null;
		private Hashtable _prepunchedTypeMapper = null;
		private Hashtable _recycledTypeMapper = null;
		private Hashtable _LightTypeMapper = null;
		private Hashtable _HeavyTypeMapper = null;
		private Hashtable _ExtraHeavyTypeMapper = null;
		private Hashtable _EnvelopeTypeMapper = null;
		private Hashtable _LabelsTypeMapper = null;
		private Hashtable _RoughTypeMapper = null;
		private Hashtable _HeavyRoughTypeMapper = null;
		private Hashtable _TransparencyTypeMapper = null;
		private Hashtable _IntermediateTypeMapper = null;
		#endregion

		#region UI
		private Toolkit.FrameworkTools.RTLPanel mainPanel;
		private Toolkit.FrameworkTools.RTLPanel panel_Header;
		private Toolkit.FrameworkTools.RTLPanel panel_Bottom;
		private Toolkit.FrameworkTools.RTLPanel panel_Apply;
		private Toolkit.FrameworkTools.OOVButton oovButton_Apply;
		private System.Windows.Forms.PrintDialog printDialog;
		/// <summary>
		/// printForm is created on the components container, so Dispose releases it along with the
		/// other components.
		/// </summary>
		private TMGDevelopment.Windows.Forms.PrintForm printForm;
		
		/// <summary>
		/// Holds one row panel per paper type; rows for types the device doesn't report are removed
		/// from it at load.
		/// </summary>
		private Toolkit.FrameworkTools.RTLPanel panel_Top;
		private Toolkit.FrameworkTools.RTLPanel panel_Transparency;
		private System.Windows.Forms.ComboBox comboBox_Transparency;
		private System.Windows.Forms.Label label_Transparency;
		private Toolkit.FrameworkTools.RTLPanel panel_Recycled;
		private System.Windows.Forms.Label label_Recycled;
		private System.Windows.Forms.ComboBox comboBox_Recycled;
		private Toolkit.FrameworkTools.RTLPanel panel_Bond;
		private System.Windows.Forms.ComboBox comboBox_Bond;
		private System.Windows.Forms.Label label_Bond;
		private Toolkit.FrameworkTools.RTLPanel panel_HeavyRough;
		private System.Windows.Forms.Label label_HeavyRough;
		private System.Windows.Forms.ComboBox comboBox_HeavyRough;
		private Toolkit.FrameworkTools.RTLPanel panel_Rough;
		private System.Windows.Forms.Label label_Rough;
		private System.Windows.Forms.ComboBox comboBox_Rough;
		private Toolkit.FrameworkTools.RTLPanel panel_Envelope;
		private System.Windows.Forms.Label label_Envelope;
		private System.Windows.Forms.ComboBox comboBox_Envelope;
		private Toolkit.FrameworkTools.RTLPanel panel_Labels;
		private System.Windows.Forms.Label label_Labels;
		private System.Windows.Forms.ComboBox comboBox_Labels;
		private Toolkit.FrameworkTools.RTLPanel panel_Color;
		private System.Windows.Forms.ComboBox comboBox_Color;
		private System.Windows.Forms.Label label_Color;
		private Toolkit.FrameworkTools.RTLPanel panel_Prepunched;
		private System.Windows.Forms.ComboBox comboBox_Prepunched;
		private System.Windows.Forms.Label label_Prepunched;
		private Toolkit.FrameworkTools.RTLPanel panel_Preprinted;
		private System.Windows.Forms.Label label_Preprinted;
		private System.Windows.Forms.ComboBox comboBox_Preprinted;
		private Toolkit.FrameworkTools.RTLPanel panel_Letterhead;
		private System.Windows.Forms.Label label_Letterhead;
		private System.Windows.Forms.ComboBox comboBox_Letterhead;
		private Toolkit.FrameworkTools.RTLPanel panel_ExtraHeavy;
		private System.Windows.Forms.Label label_ExtraHeavy;
		private System.Windows.Forms.ComboBox comboBox_ExtraHeavy;
		private Toolkit.FrameworkTools.RTLPanel panel_Heavy;
		private System.Windows.Forms.Label label_Heavy;
		private System.Windows.Forms.ComboBox comboBox_Heavy;
		private Toolkit.FrameworkTools.RTLPanel panel_Intermediate;
		private System.Windows.Forms.Label label_Intermediate;
		private System.Windows.Forms.ComboBox comboBox_Intermediate;
		private Toolkit.FrameworkTools.RTLPanel panel_Light;
		private System.Windows.Forms.Label label_Light;
		private System.Windows.Forms.ComboBox comboBox_Light;
		private Toolkit.FrameworkTools.RTLPanel panel_Plain;
		private System.Windows.Forms.Label label_Plain;
		private System.Windows.Forms.ComboBox comboBox_Plain;
		private Toolkit.FrameworkTools.RTLPanel panel_Header_PTS;
		private System.Windows.Forms.Label label_Header_PTS;
		private Toolkit.FrameworkTools.RTLPanel panel_Restore;
		private System.Windows.Forms.CheckBox checkBox_Restore;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the components container, which owns printForm, before the base control
		/// disposes its child controls.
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
	
		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaperTypeControl));
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.panel_Restore = new Toolkit.FrameworkTools.RTLPanel();
            this.checkBox_Restore = new System.Windows.Forms.CheckBox();
            this.panel_Top = new Toolkit.FrameworkTools.RTLPanel();
            this.panel_Transparency = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_Transparency = new System.Windows.Forms.ComboBox();
            this.label_Transparency = new System.Windows.Forms.Label();
            this.panel_Recycled = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Recycled = new System.Windows.Forms.Label();
            this.comboBox_Recycled = new System.Windows.Forms.ComboBox();
            this.panel_Bond = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_Bond = new System.Windows.Forms.ComboBox();
            this.label_Bond = new System.Windows.Forms.Label();
            this.panel_HeavyRough = new Toolkit.FrameworkTools.RTLPanel();
            this.label_HeavyRough = new System.Windows.Forms.Label();
            this.comboBox_HeavyRough = new System.Windows.Forms.ComboBox();
            this.panel_Rough = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Rough = new System.Windows.Forms.Label();
            this.comboBox_Rough = new System.Windows.Forms.ComboBox();
            this.panel_Envelope = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Envelope = new System.Windows.Forms.Label();
            this.comboBox_Envelope = new System.Windows.Forms.ComboBox();
            this.panel_Labels = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Labels = new System.Windows.Forms.Label();
            this.comboBox_Labels = new System.Windows.Forms.ComboBox();
            this.panel_Color = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_Color = new System.Windows.Forms.ComboBox();
            this.label_Color = new System.Windows.Forms.Label();
            this.panel_Prepunched = new Toolkit.FrameworkTools.RTLPanel();
            this.comboBox_Prepunched = new System.Windows.Forms.ComboBox();
            this.label_Prepunched = new System.Windows.Forms.Label();
            this.panel_Preprinted = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Preprinted = new System.Windows.Forms.Label();
            this.comboBox_Preprinted = new System.Windows.Forms.ComboBox();
            this.panel_Letterhead = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Letterhead = new System.Windows.Forms.Label();
            this.comboBox_Letterhead = new System.Windows.Forms.ComboBox();
            this.panel_ExtraHeavy = new Toolkit.FrameworkTools.RTLPanel();
            this.label_ExtraHeavy = new System.Windows.Forms.Label();
            this.comboBox_ExtraHeavy = new System.Windows.Forms.ComboBox();
            this.panel_Heavy = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Heavy = new System.Windows.Forms.Label();
            this.comboBox_Heavy = new System.Windows.Forms.ComboBox();
            this.panel_Intermediate = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Intermediate = new System.Windows.Forms.Label();
            this.comboBox_Intermediate = new System.Windows.Forms.ComboBox();
            this.panel_Light = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Light = new System.Windows.Forms.Label();
            this.comboBox_Light = new System.Windows.Forms.ComboBox();
            this.panel_Plain = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Plain = new System.Windows.Forms.Label();
            this.comboBox_Plain = new System.Windows.Forms.ComboBox();
            this.panel_Header_PTS = new Toolkit.FrameworkTools.RTLPanel();
            this.label_Header_PTS = new System.Windows.Forms.Label();
            this.panel_Bottom = new Toolkit.FrameworkTools.RTLPanel();
            this.panel_Apply = new Toolkit.FrameworkTools.RTLPanel();
            this.oovButton_Apply = new Toolkit.FrameworkTools.OOVButton();
            this.panel_Header = new Toolkit.FrameworkTools.RTLPanel();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel.SuspendLayout();
            this.panel_Restore.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Transparency.SuspendLayout();
            this.panel_Recycled.SuspendLayout();
            this.panel_Bond.SuspendLayout();
            this.panel_HeavyRough.SuspendLayout();
            this.panel_Rough.SuspendLayout();
            this.panel_Envelope.SuspendLayout();
            this.panel_Labels.SuspendLayout();
            this.panel_Color.SuspendLayout();
            this.panel_Prepunched.SuspendLayout();
            this.panel_Preprinted.SuspendLayout();
            this.panel_Letterhead.SuspendLayout();
            this.panel_ExtraHeavy.SuspendLayout();
            this.panel_Heavy.SuspendLayout();
            this.panel_Intermediate.SuspendLayout();
            this.panel_Light.SuspendLayout();
            this.panel_Plain.SuspendLayout();
            this.panel_Header_PTS.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Apply.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BackColor = System.Drawing.Color.White;
            this.mainPanel.Controls.Add(this.panel_Restore);
            this.mainPanel.Controls.Add(this.panel_Top);
            this.mainPanel.Controls.Add(this.panel_Header_PTS);
            this.mainPanel.Controls.Add(this.panel_Bottom);
            this.mainPanel.Controls.Add(this.panel_Header);
            this.mainPanel.Name = "mainPanel";
            // 
            // panel_Restore
            // 
            this.panel_Restore.Controls.Add(this.checkBox_Restore);
            resources.ApplyResources(this.panel_Restore, "panel_Restore");
            this.panel_Restore.Name = "panel_Restore";
            // 
            // checkBox_Restore
            // 
            this.checkBox_Restore.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.checkBox_Restore, "checkBox_Restore");
            this.checkBox_Restore.Name = "checkBox_Restore";
            this.checkBox_Restore.CheckedChanged += new System.EventHandler(this.checkBox_Restore_CheckedChanged);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.panel_Transparency);
            this.panel_Top.Controls.Add(this.panel_Recycled);
            this.panel_Top.Controls.Add(this.panel_Bond);
            this.panel_Top.Controls.Add(this.panel_HeavyRough);
            this.panel_Top.Controls.Add(this.panel_Rough);
            this.panel_Top.Controls.Add(this.panel_Envelope);
            this.panel_Top.Controls.Add(this.panel_Labels);
            this.panel_Top.Controls.Add(this.panel_Color);
            this.panel_Top.Controls.Add(this.panel_Prepunched);
            this.panel_Top.Controls.Add(this.panel_Preprinted);
            this.panel_Top.Controls.Add(this.panel_Letterhead);
            this.panel_Top.Controls.Add(this.panel_ExtraHeavy);
            this.panel_Top.Controls.Add(this.panel_Heavy);
            this.panel_Top.Controls.Add(this.panel_Intermediate);
            this.panel_Top.Controls.Add(this.panel_Light);
            this.panel_Top.Controls.Add(this.panel_Plain);
            resources.ApplyResources(this.panel_Top, "panel_Top");
            this.panel_Top.Name = "panel_Top";
            // 
            // panel_Transparency
            // 
            this.panel_Transparency.Controls.Add(this.comboBox_Transparency);
            this.panel_Transparency.Controls.Add(this.label_Transparency);
            resources.ApplyResources(this.panel_Transparency, "panel_Transparency");
            this.panel_Transparency.Name = "panel_Transparency";
            // 
            // comboBox_Transparency
            // 
            this.comboBox_Transparency.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Transparency, "comboBox_Transparency");
            this.comboBox_Transparency.Name = "comboBox_Transparency";
            this.comboBox_Transparency.SelectedIndexChanged += new System.EventHandler(this.comboBox_Transparency_SelectedIndexChanged);
            // 
            // label_Transparency
            // 
            this.label_Transparency.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Transparency, "label_Transparency");
            this.label_Transparency.Name = "label_Transparency";
            // 
            // panel_Recycled
            // 
            this.panel_Recycled.Controls.Add(this.label_Recycled);
            this.panel_Recycled.Controls.Add(this.comboBox_Recycled);
            resources.ApplyResources(this.panel_Recycled, "panel_Recycled");
            this.panel_Recycled.Name = "panel_Recycled";
            // 
            // label_Recycled
            // 
            this.label_Recycled.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Recycled, "label_Recycled");
            this.label_Recycled.Name = "label_Recycled";
            // 
            // comboBox_Recycled
            // 
            this.comboBox_Recycled.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Recycled, "comboBox_Recycled");
            this.comboBox_Recycled.Name = "comboBox_Recycled";
            this.comboBox_Recycled.SelectedIndexChanged += new System.EventHandler(this.comboBox_Recycled_SelectedIndexChanged);
            // 
            // panel_Bond
            // 
            this.panel_Bond.Controls.Add(this.comboBox_Bond);
            this.panel_Bond.Controls.Add(this.label_Bond);
            resources.ApplyResources(this.panel_Bond, "panel_Bond");
            this.panel_Bond.Name = "panel_Bond";
            // 
            // comboBox_Bond
            // 
            this.comboBox_Bond.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Bond, "comboBox_Bond");
            this.comboBox_Bond.Name = "comboBox_Bond";
            this.comboBox_Bond.SelectedIndexChanged += new System.EventHandler(this.comboBox_Bond_SelectedIndexChanged);
            // 
            // label_Bond
            // 
            this.label_Bond.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Bond, "label_Bond");
            this.label_Bond.Name = "label_Bond";
            // 
            // panel_HeavyRough
            // 
            this.panel_HeavyRough.Controls.Add(this.label_HeavyRough);
            this.panel_HeavyRough.Controls.Add(this.comboBox_HeavyRough);
            resources.ApplyResources(this.panel_HeavyRough, "panel_HeavyRough");
            this.panel_HeavyRough.Name = "panel_HeavyRough";
            // 
            // label_HeavyRough
            // 
            this.label_HeavyRough.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_HeavyRough, "label_HeavyRough");
            this.label_HeavyRough.Name = "label_HeavyRough";
            // 
            // comboBox_HeavyRough
            // 
            this.comboBox_HeavyRough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_HeavyRough, "comboBox_HeavyRough");
            this.comboBox_HeavyRough.Name = "comboBox_HeavyRough";
            this.comboBox_HeavyRough.SelectedIndexChanged += new System.EventHandler(this.comboBox_HeavyRough_SelectedIndexChanged);
            // 
            // panel_Rough
            // 
            this.panel_Rough.Controls.Add(this.label_Rough);
            this.panel_Rough.Controls.Add(this.comboBox_Rough);
            resources.ApplyResources(this.panel_Rough, "panel_Rough");
            this.panel_Rough.Name = "panel_Rough";
            // 
            // label_Rough
            // 
            this.label_Rough.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Rough, "label_Rough");
            this.label_Rough.Name = "label_Rough";
            // 
            // comboBox_Rough
            // 
            this.comboBox_Rough.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Rough, "comboBox_Rough");
            this.comboBox_Rough.Name = "comboBox_Rough";
            this.comboBox_Rough.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rough_SelectedIndexChanged);
            // 
            // panel_Envelope
            // 
            this.panel_Envelope.Controls.Add(this.label_Envelope);
            this.panel_Envelope.Controls.Add(this.comboBox_Envelope);
            resources.ApplyResources(this.panel_Envelope, "panel_Envelope");
            this.panel_Envelope.Name = "panel_Envelope";
            // 
            // label_Envelope
            // 
            this.label_Envelope.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Envelope, "label_Envelope");
            this.label_Envelope.Name = "label_Envelope";
            // 
            // comboBox_Envelope
            // 
            this.comboBox_Envelope.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Envelope, "comboBox_Envelope");
            this.comboBox_Envelope.Name = "comboBox_Envelope";
            this.comboBox_Envelope.SelectedIndexChanged += new System.EventHandler(this.comboBox_Envelope_SelectedIndexChanged);
            // 
            // panel_Labels
            // 
            this.panel_Labels.Controls.Add(this.label_Labels);
            this.panel_Labels.Controls.Add(this.comboBox_Labels);
            resources.ApplyResources(this.panel_Labels, "panel_Labels");
            this.panel_Labels.Name = "panel_Labels";
            // 
            // label_Labels
            // 
            this.label_Labels.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Labels, "label_Labels");
            this.label_Labels.Name = "label_Labels";
            // 
            // comboBox_Labels
            // 
            this.comboBox_Labels.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Labels, "comboBox_Labels");
            this.comboBox_Labels.Name = "comboBox_Labels";
            this.comboBox_Labels.SelectedIndexChanged += new System.EventHandler(this.comboBox_Labels_SelectedIndexChanged);
            // 
            // panel_Color
            // 
            this.panel_Color.Controls.Add(this.comboBox_Color);
            this.panel_Color.Controls.Add(this.label_Color);
            resources.ApplyResources(this.panel_Color, "panel_Color");
            this.panel_Color.Name = "panel_Color";
            // 
            // comboBox_Color
            // 
            this.comboBox_Color.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Color, "comboBox_Color");
            this.comboBox_Color.Name = "comboBox_Color";
            this.comboBox_Color.SelectedIndexChanged += new System.EventHandler(this.comboBox_Color_SelectedIndexChanged);
            // 
            // label_Color
            // 
            this.label_Color.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Color, "label_Color");
            this.label_Color.Name = "label_Color";
            // 
            // panel_Prepunched
            // 
            this.panel_Prepunched.Controls.Add(this.comboBox_Prepunched);
            this.panel_Prepunched.Controls.Add(this.label_Prepunched);
            resources.ApplyResources(this.panel_Prepunched, "panel_Prepunched");
            this.panel_Prepunched.Name = "panel_Prepunched";
            // 
            // comboBox_Prepunched
            // 
            this.comboBox_Prepunched.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Prepunched, "comboBox_Prepunched");
            this.comboBox_Prepunched.Name = "comboBox_Prepunched";
            this.comboBox_Prepunched.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prepunched_SelectedIndexChanged);
            // 
            // label_Prepunched
            // 
            this.label_Prepunched.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Prepunched, "label_Prepunched");
            this.label_Prepunched.Name = "label_Prepunched";
            // 
            // panel_Preprinted
            // 
            this.panel_Preprinted.Controls.Add(this.label_Preprinted);
            this.panel_Preprinted.Controls.Add(this.comboBox_Preprinted);
            resources.ApplyResources(this.panel_Preprinted, "panel_Preprinted");
            this.panel_Preprinted.Name = "panel_Preprinted";
            // 
            // label_Preprinted
            // 
            this.label_Preprinted.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Preprinted, "label_Preprinted");
            this.label_Preprinted.Name = "label_Preprinted";
            // 
            // comboBox_Preprinted
            // 
            this.comboBox_Preprinted.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Preprinted, "comboBox_Preprinted");
            this.comboBox_Preprinted.Name = "comboBox_Preprinted";
            this.comboBox_Preprinted.SelectedIndexChanged += new System.EventHandler(this.comboBox_Preprinted_SelectedIndexChanged);
            // 
            // panel_Letterhead
            // 
            this.panel_Letterhead.Controls.Add(this.label_Letterhead);
            this.panel_Letterhead.Controls.Add(this.comboBox_Letterhead);
            resources.ApplyResources(this.panel_Letterhead, "panel_Letterhead");
            this.panel_Letterhead.Name = "panel_Letterhead";
            // 
            // label_Letterhead
            // 
            this.label_Letterhead.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Letterhead, "label_Letterhead");
            this.label_Letterhead.Name = "label_Letterhead";
            // 
            // comboBox_Letterhead
            // 
            this.comboBox_Letterhead.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Letterhead, "comboBox_Letterhead");
            this.comboBox_Letterhead.Name = "comboBox_Letterhead";
            this.comboBox_Letterhead.SelectedIndexChanged += new System.EventHandler(this.comboBox_Letterhead_SelectedIndexChanged);
            // 
            // panel_ExtraHeavy
            // 
            this.panel_ExtraHeavy.Controls.Add(this.label_ExtraHeavy);
            this.panel_ExtraHeavy.Controls.Add(this.comboBox_ExtraHeavy);
            resources.ApplyResources(this.panel_ExtraHeavy, "panel_ExtraHeavy");
            this.panel_ExtraHeavy.Name = "panel_ExtraHeavy";
            // 
            // label_ExtraHeavy
            // 
            this.label_ExtraHeavy.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_ExtraHeavy, "label_ExtraHeavy");
            this.label_ExtraHeavy.Name = "label_ExtraHeavy";
            // 
            // comboBox_ExtraHeavy
            // 
            this.comboBox_ExtraHeavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_ExtraHeavy, "comboBox_ExtraHeavy");
            this.comboBox_ExtraHeavy.Name = "comboBox_ExtraHeavy";
            this.comboBox_ExtraHeavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtraHeavy_SelectedIndexChanged);
            // 
            // panel_Heavy
            // 
            this.panel_Heavy.Controls.Add(this.label_Heavy);
            this.panel_Heavy.Controls.Add(this.comboBox_Heavy);
            resources.ApplyResources(this.panel_Heavy, "panel_Heavy");
            this.panel_Heavy.Name = "panel_Heavy";
            // 
            // label_Heavy
            // 
            this.label_Heavy.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Heavy, "label_Heavy");
            this.label_Heavy.Name = "label_Heavy";
            // 
            // comboBox_Heavy
            // 
            this.comboBox_Heavy.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Heavy, "comboBox_Heavy");
            this.comboBox_Heavy.Name = "comboBox_Heavy";
            this.comboBox_Heavy.SelectedIndexChanged += new System.EventHandler(this.comboBox_Heavy_SelectedIndexChanged);
            // 
            // panel_Intermediate
            // 
            this.panel_Intermediate.Controls.Add(this.label_Intermediate);
            this.panel_Intermediate.Controls.Add(this.comboBox_Intermediate);
            resources.ApplyResources(this.panel_Intermediate, "panel_Intermediate");
            this.panel_Intermediate.Name = "panel_Intermediate";
            // 
            // label_Intermediate
            // 
            this.label_Intermediate.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Intermediate, "label_Intermediate");
            this.label_Intermediate.Name = "label_Intermediate";
            // 
            // comboBox_Intermediate
            // 
            this.comboBox_Intermediate.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Intermediate, "comboBox_Intermediate");
            this.comboBox_Intermediate.Name = "comboBox_Intermediate";
            this.comboBox_Intermediate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Intermediate_SelectedIndexChanged);
            // 
            // panel_Light
            // 
            this.panel_Light.Controls.Add(this.label_Light);
            this.panel_Light.Controls.Add(this.comboBox_Light);
            resources.ApplyResources(this.panel_Light, "panel_Light");
            this.panel_Light.Name = "panel_Light";
            // 
            // label_Light
            // 
            this.label_Light.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Light, "label_Light");
            this.label_Light.Name = "label_Light";
            // 
            // comboBox_Light
            // 
            this.comboBox_Light.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Light, "comboBox_Light");
            this.comboBox_Light.Name = "comboBox_Light";
            this.comboBox_Light.SelectedIndexChanged += new System.EventHandler(this.comboBox_Light_SelectedIndexChanged);
            // 
            // panel_Plain
            // 
            this.panel_Plain.Controls.Add(this.label_Plain);
            this.panel_Plain.Controls.Add(this.comboBox_Plain);
            resources.ApplyResources(this.panel_Plain, "panel_Plain");
            this.panel_Plain.Name = "panel_Plain";
            // 
            // label_Plain
            // 
            this.label_Plain.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.label_Plain, "label_Plain");
            this.label_Plain.Name = "label_Plain";
            // 
            // comboBox_Plain
            // 
            this.comboBox_Plain.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            resources.ApplyResources(this.comboBox_Plain, "comboBox_Plain");
            this.comboBox_Plain.Name = "comboBox_Plain";
            this.comboBox_Plain.SelectedIndexChanged += new System.EventHandler(this.comboBox_Plain_SelectedIndexChanged);
            // 
            // panel_Header_PTS
            // 
            this.panel_Header_PTS.Controls.Add(this.label_Header_PTS);
            resources.ApplyResources(this.panel_Header_PTS, "panel_Header_PTS");
            this.panel_Header_PTS.Name = "panel_Header_PTS";
            // 
            // label_Header_PTS
            // 
            this.label_Header_PTS.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.label_Header_PTS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.label_Header_PTS, "label_Header_PTS");
            this.label_Header_PTS.ForeColor = System.Drawing.Color.White;
            this.label_Header_PTS.Name = "label_Header_PTS";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_Apply);
            resources.ApplyResources(this.panel_Bottom, "panel_Bottom");
            this.panel_Bottom.Name = "panel_Bottom";
            // 
            // panel_Apply
            // 
            this.panel_Apply.Controls.Add(this.oovButton_Apply);
            resources.ApplyResources(this.panel_Apply, "panel_Apply");
            this.panel_Apply.Name = "panel_Apply";
            // 
            // oovButton_Apply
            // 
            this.oovButton_Apply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.oovButton_Apply.BackColor = System.Drawing.Color.White;
            this.oovButton_Apply.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.oovButton_Apply, "oovButton_Apply");
            this.oovButton_Apply.ForeColor = System.Drawing.Color.White;
            this.oovButton_Apply.Name = "oovButton_Apply";
            this.oovButton_Apply.UseVisualStyleBackColor = false;
            this.oovButton_Apply.Click += new System.EventHandler(this.oovButton_Apply_Click);
            // 
            // panel_Header
            // 
            resources.ApplyResources(this.panel_Header, "panel_Header");
            this.panel_Header.Name = "panel_Header";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printForm;
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // PaperTypeControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "PaperTypeControl";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.panel_Restore.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Transparency.ResumeLayout(false);
            this.panel_Recycled.ResumeLayout(false);
            this.panel_Bond.ResumeLayout(false);
            this.panel_HeavyRough.ResumeLayout(false);
            this.panel_Rough.ResumeLayout(false);
            this.panel_Envelope.ResumeLayout(false);
            this.panel_Labels.ResumeLayout(false);
            this.panel_Color.ResumeLayout(false);
            this.panel_Prepunched.ResumeLayout(false);
            this.panel_Preprinted.ResumeLayout(false);
            this.panel_Letterhead.ResumeLayout(false);
            this.panel_ExtraHeavy.ResumeLayout(false);
            this.panel_Heavy.ResumeLayout(false);
            this.panel_Intermediate.ResumeLayout(false);
            this.panel_Light.ResumeLayout(false);
            this.panel_Plain.ResumeLayout(false);
            this.panel_Header_PTS.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Apply.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
