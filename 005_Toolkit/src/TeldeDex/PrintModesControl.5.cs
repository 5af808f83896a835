using System;
using System.Windows.Forms;
using TMGDevelopment.Windows.Forms;
using Toolkit.DeviceEnumeration;
using Tools.Utilities;
using Toolkit.ErrorHandling;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.AppTools;

namespace Toolkit.TeldeDex
{
    public partial class PrintModesControl : UserControl, IToolBarItems, IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
    {
        #region IPrintablePage
        /// <summary>
        /// Shows the print dialog and, only if the user confirms, prints the page through printForm
        /// with a localized header; printing failures are logged, not shown.
        /// </summary>
        private void PrintPrintModesControl()
        {
            // set the PrintDialog Control
            printDialog.UseEXDialog             = true;
            // Nothing is configured or printed when the dialog is cancelled, so printForm keeps
            // whatever settings it had before.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // StandardPrintController prints without the progress dialog that the default
                // controller would show.
                printForm.PrintController       = new System.Drawing.Printing.StandardPrintController();
                printForm.HeaderContainer       = new PrintHeader(_resourceMgr.GetString("res_Print_Modes"));
                // Copies the printer, copies and page range the user just picked, so the dialog
                // must have returned OK first.
                printForm.PrinterSettings       = printDialog.PrinterSettings;

                // A failed print job is swallowed here so the page stays usable; the only trace is
                // the debug output.
                try
                {
                    printForm.Print();
                }
                catch (System.Exception exc)
                {
                    DebugOutput.WriteLine("PrintModesControl.PrintPrintModesControl(): {0}", (byte)3, exc.Message);
                }
            }
        }
        #endregion
        #region Interface Member Overrides
        /// <summary>
        /// Reloads the UI from the device and then either clears the dirty state or reports the
        /// error that ProcessUIElements left in _error.
        /// </summary>
        public void RefreshSettings()
        {
            // Runs before the _error check because this call is what sets _error for the check
            // below.
            ProcessUIElements(true);

            // Dirty flags are reset only on success; after an error the Apply button keeps its
            // state so pending edits are not silently marked saved.
            if (_error == null)
            {
                // reset all of the dirty flags / UI
                checkBox_Restore_Modes.Checked      = false;
                // Disabling Apply is what tells SwitchToNextPage there is nothing unsaved.
                btnApply.Enabled                    = false;
            }
            else
                ErrorManager.ShowAndLogError(Int32.Parse(_error), _theDevice.Model);
        }

        /// <summary>
        /// Opens the device's help file at the print-modes topic; does nothing when either the file
        /// name or the topic link is null.
        /// </summary>
        public void DisplayHelp()
        {
            DocumentationList dList = new DocumentationList(_theDevice);

            string helpFileName = dList.GetDocumentFileName();
            string helpTopic    = dList.GetTopicLink("PrintModes");

            // Help.ShowHelp is called only with both values present, so a device without
            // documentation simply shows no help.
            if (helpFileName != null && helpTopic != null)
            {
                Help.ShowHelp(this, helpFileName, HelpNavigator.TopicId, helpTopic);
            }
        }

        public void PrintPage()
        {
            PrintPrintModesControl();
        }

        /// <summary>
        /// Returns false to keep the user on this page; true lets navigation continue.
        /// </summary>
        public bool SwitchToNextPage()
        {
            // prompt to save??
            if (btnApply.Enabled)
            {
                // The Apply button doubles as the unsaved-changes flag, so any enabled state
                // triggers this prompt even if the values match the device.
                DialogResult res = OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"),
                                                       _resourceMgr.GetString("res_page_changes_not_saved"),
                                                       OOVMessageBoxButtons.YesNo,
                                                       OOVMessageBoxImageType.Warning);

                // return false if no
                if (res == DialogResult.No)
                    return false;
            }

            // Yes, or no pending changes, allows leaving; choosing Yes does not apply the changes,
            // it only discards them.
            return true;
        }

        /// <summary>
        /// Returns the error string set during the last refresh, or null when it succeeded;
        /// RefreshSettings parses it as an integer code.
        /// </summary>
        public string RetrieveError()
        {
            return _error;
        }
        #endregion
        #region Local event handlers
        /// <summary>
        /// Each combo handler marks only its own paper type as changed so Apply can send just the
        /// edited settings, and enables Apply so leaving the page prompts.
        /// </summary>
        private void comboBox_Plain_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PlainChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Light_SelectedIndexChanged(object sender, EventArgs e)
        {
            _LightChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Intermediate_SelectedIndexChanged(object sender, EventArgs e)
        {
            _IntermediateChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_MidWeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            _MidWeightChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Heavy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_ExtraHeavy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ExtraHeavyChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_MidWeightGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _MidWeightGlossyChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HeavyGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyGlossyChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_ExtraHeavyGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ExtraHeavyGlossyChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_CardGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _CardGlossyChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Labels_SelectedIndexChanged(object sender, EventArgs e)
        {
            _LabelsChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Letterhead_SelectedIndexChanged(object sender, EventArgs e)
        {
            _LetterheadChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Preprinted_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PreprintedChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Prepunched_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PrepunchedChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Colored_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ColoredChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Rough_SelectedIndexChanged(object sender, EventArgs e)
        {
            _RoughChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HeavyRough_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyRoughChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Bond_SelectedIndexChanged(object sender, EventArgs e)
        {
            _BondChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Recycled_SelectedIndexChanged(object sender, EventArgs e)
        {
            _RecycledChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Envelope_SelectedIndexChanged(object sender, EventArgs e)
        {
            _EnvelopeChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HeavyEnvelope_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyEnvelopeChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Tough_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToughChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_Transparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            _TransparencyChanged = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPmatte90_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte90Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPmatte105_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte105Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPmatte120_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte120Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPmatte160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte160Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPsupermatte160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPsupermatte160Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPmatte200_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte200Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPphotomatte200_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPphotomatte200Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPglossy130_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPglossy130Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPprofglossy130_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPprofglossy130Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPglossy160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPglossy160Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPsuperglossy160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPsuperglossy160Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPtriglossy160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPtriglossy160Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPglossy220_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPglossy220Changed = true;
            btnApply.Enabled = true;
        }

        private void comboBox_HPphoto220_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPphoto220Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Restore defaults carries no separate flag; the checkbox state itself is read, and
        /// RefreshSettings unchecks it after a successful reload.
        /// </summary>
        private void checkBox_Restore_Modes_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }
        #endregion
    }
}
