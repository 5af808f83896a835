/*
 * Builds a Windows Forms troubleshooting page for one selected printer device. The page offers
 * these actions: print a print-quality page, print a basic-colors page, print a cleaning page,
 * send a clean command, start cleaning mode, calibrate, open a custom-colors PDF, launch a
 * tutorial program, launch a logo program, open a help topic, and print the page itself. The
 * device constructor reads the device's ViewProcessor and mirrors the layout for Arabic or Hebrew.
 * It then removes any section panel whose ValueList flag is absent or false, and loads the
 * localized strings. Most printer actions go through InternalRequest, then checkForError. File
 * actions build paths under the device's ProductPath resources folder. The shared state is the
 * device, the string factory and the sensor-test flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Text;
using System.Threading;

using TMGDevelopment.Windows.Forms;

using Tools.Utilities;

using Toolkit.AppTools;
using System.Globalization;
using Toolkit.FrameworkTools;
using Toolkit.ErrorHandling;
using Toolkit.EWS;
using Toolkit.EWS.Xml;
using Toolkit.EWS.Xml.Static;
using Toolkit.FrameworkUI;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// Summary description for Troubleshooting.
    /// </summary>
    public class Troubleshooting : System.Windows.Forms.UserControl, Toolkit.AppTools.IPrintablePage
    {
        /// <summary>
        /// our Resource Manager instance (to access our resx string resources)
        /// </summary>
        private Toolkit.AppTools.StringFactory _resourceMgr;
        /// <summary>
        /// The current Device we're dealing with as being selected by the user
        /// </summary>
        private Toolkit.DeviceEnumeration.ClientDevice _theDevice;
        /// <summary>
        /// Set only by ConfigurePanels, and only when the print-quality panel is shown and
        /// SendSensorTestPage is true. When set, PrintPQPage sends an extra PJL calibration string
        /// after a successful print-quality request.
        /// </summary>
        private bool _SendSensorTestPagePJL;

        /// <summary>
        /// Its Document is printForm, so choosing a printer here sets the PrinterSettings that
        /// PrintUsersGuideControl copies onto printForm.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog;
        /// <summary>
        /// Prints mainPanel as its body container, so it prints whatever section panels
        /// ConfigurePanels left in place.
        /// </summary>
        private PrintForm printForm;

        /// <summary>
        /// Holds the five section panels. ConfigurePanels may remove any of them except
        /// panelTroubleshoot, which is always kept.
        /// </summary>
        private Toolkit.FrameworkTools.RTLPanel mainPanel;
        private Toolkit.FrameworkTools.OOVButton btnTroubleshooting;
        private System.Windows.Forms.Label lblTroubleshootingMsg;
        private Toolkit.FrameworkTools.RTLPanel panelPqTroubleshooting;
        private System.Windows.Forms.Label lblPqTroubleshootingMsg;
        private Toolkit.FrameworkTools.OOVButton btnPqPrintPage;
        private Toolkit.FrameworkTools.RTLPanel panelCleaningPage;
        private Toolkit.FrameworkTools.OOVButton btnCleaningPagePrintPage;
        private Toolkit.FrameworkTools.OOVButton btnCleaningPageClean;
        private System.Windows.Forms.Label lblPqTroubleshooting;
        private System.Windows.Forms.Label lblCleaningPage;
        private Toolkit.FrameworkTools.RTLPanel panelTroubleshoot;
        private System.Windows.Forms.Label lblTroubleshootingTitle;
        private Toolkit.FrameworkTools.RTLPanel panelCleaningPageDescr;
        private Toolkit.FrameworkTools.RTLPanel panelCleaningPageInstructions;
        private Toolkit.FrameworkTools.RTLPanel panelCleaningPageButtons;
        private System.Windows.Forms.Label lblCleaningPageStep3;
        private System.Windows.Forms.Label lblCleaningPageStep2;
        private System.Windows.Forms.Label lblCleaningPageStep1;
        private System.Windows.Forms.Label lblCleaningPageDescr;
        private System.Windows.Forms.Label lblColorMatchMsg;
        private Toolkit.FrameworkTools.OOVButton btnBasicColors;
        private Toolkit.FrameworkTools.OOVButton btnCustomColors;
        private System.Windows.Forms.Label lblMyLogo;
        private Toolkit.FrameworkTools.OOVButton btnMyLogo;
        private Toolkit.FrameworkTools.RTLPanel panelCleaningMode;
        private System.Windows.Forms.Label lblCleaningMode;
        private Toolkit.FrameworkTools.OOVButton btnCleaningModeStart;
        private System.Windows.Forms.Label lblCleaningModeNote;
        private System.Windows.Forms.Label lblBeginCleaningMode;
        private Toolkit.FrameworkTools.RTLPanel panelCalibrateNow;
        private System.Windows.Forms.Label lblCalibrateNow;
        private Toolkit.FrameworkTools.OOVButton btnCalibrateNow;
        private System.Windows.Forms.Label lblCalibrateNowMsg;
        private System.Windows.Forms.Label lblPqTroubleshootingTutorialMsg;
        private Toolkit.FrameworkTools.OOVButton btnPqTroubleshootingTutorial;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor used by VS Designer.
        /// </summary>
        public Troubleshooting()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        
        /// <summary>
        /// Calls the designer constructor first, so every control exists before it is mirrored,
        /// removed or given text. The device must hold a ViewProcessor under "ViewProcessor",
        /// because the cast and the StringFactory read run before any other step.
        /// </summary>
        public Troubleshooting( Toolkit.DeviceEnumeration.ClientDevice device ) : this()
        {
            _theDevice = device;
            ViewProcessor viewProc = (ViewProcessor)device["ViewProcessor"];
            _resourceMgr = viewProc.StringFactory;

            // Starts false. Only ConfigurePanels can turn it on, later in this constructor.
            _SendSensorTestPagePJL = false;


            #region support for RTL languages

            // Only the two-letter codes "ar" and "he" switch the layout. Any other UI culture,
            // including a regional variant of another language, keeps the left-to-right designer
            // layout.
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
            if ( ci.TwoLetterISOLanguageName.Equals( "ar" ) || ci.TwoLetterISOLanguageName.Equals( "he" ) )
            {
                // Configure all of the main panels to be mirrored
                mainPanel.Mirrored = true;
                // Each RTLPanel is mirrored separately, since mirroring mainPanel alone is not
                // relied on to reach the nested panels.
                panelCalibrateNow.Mirrored = true;
                panelCleaningMode.Mirrored = true;
                panelCleaningPage.Mirrored = true;
                panelCleaningPageButtons.Mirrored = true;
                panelCleaningPageDescr.Mirrored = true;
                panelCleaningPageInstructions.Mirrored = true;
                panelPqTroubleshooting.Mirrored = true;
                panelTroubleshoot.Mirrored = true;

                // Labels and buttons also get RightToLeft text, so their own text reads right to
                // left inside the mirrored panels.
                lblBeginCleaningMode.RightToLeft = RightToLeft.Yes;
                lblCalibrateNow.RightToLeft = RightToLeft.Yes;
                lblCalibrateNowMsg.RightToLeft = RightToLeft.Yes;
                lblCleaningMode.RightToLeft = RightToLeft.Yes;
                lblCleaningModeNote.RightToLeft = RightToLeft.Yes;
                lblCleaningPage.RightToLeft = RightToLeft.Yes;
                lblCleaningPageDescr.RightToLeft = RightToLeft.Yes;
                lblCleaningPageStep1.RightToLeft = RightToLeft.Yes;
                lblCleaningPageStep2.RightToLeft = RightToLeft.Yes;
                lblCleaningPageStep3.RightToLeft = RightToLeft.Yes;
                lblColorMatchMsg.RightToLeft = RightToLeft.Yes;
                lblMyLogo.RightToLeft = RightToLeft.Yes;
                lblPqTroubleshooting.RightToLeft = RightToLeft.Yes;
                lblPqTroubleshootingMsg.RightToLeft = RightToLeft.Yes;
                lblPqTroubleshootingTutorialMsg.RightToLeft = RightToLeft.Yes;
                lblTroubleshootingMsg.RightToLeft = RightToLeft.Yes;
                lblTroubleshootingTitle.RightToLeft = RightToLeft.Yes;

                btnBasicColors.RightToLeft = RightToLeft.Yes;
                btnCalibrateNow.RightToLeft = RightToLeft.Yes;
                btnCleaningModeStart.RightToLeft = RightToLeft.Yes;
                btnCleaningPageClean.RightToLeft = RightToLeft.Yes;
                btnCleaningPagePrintPage.RightToLeft = RightToLeft.Yes;
                btnCustomColors.RightToLeft = RightToLeft.Yes;
                btnMyLogo.RightToLeft = RightToLeft.Yes;
                btnPqPrintPage.RightToLeft = RightToLeft.Yes;
                btnPqTroubleshootingTutorial.RightToLeft = RightToLeft.Yes;
                btnTroubleshooting.RightToLeft = RightToLeft.Yes;
            }
            #endregion // end RTL configurations

            // adjust for accessibility and services this device

            ConfigurePanels(viewProc, _resourceMgr);

            // apply External Strings
            WriteStrings(_resourceMgr);
           
         }

        /// <summary>
        /// Called after ConfigurePanels, so removed controls still get their text but stay hidden.
        /// lblCleaningPageDescr is left untouched here, so the description ConfigurePanels chose is
        /// not overwritten. The parameter and _resourceMgr are the same object when called from the
        /// constructor, so both spellings below read the same strings.
        /// </summary>
        private void WriteStrings(StringFactory resourceMgr)
        {
            // Troubleshooting Panel
            btnTroubleshooting.Text = resourceMgr.GetString("res_cat_troubleshooting_title");
            // The button's accessible name is the same string as its visible text.
            btnTroubleshooting.AccessibleName = resourceMgr.GetString("res_cat_troubleshooting_title");
            lblTroubleshootingTitle.Text = resourceMgr.GetString("res_troubleshooting_title");
            lblTroubleshootingTitle.AccessibleName = resourceMgr.GetString("res_troubleshooting_title");
            lblTroubleshootingMsg.Text = resourceMgr.GetString("res_troubleshooting_msg");
            lblTroubleshootingMsg.AccessibleName = resourceMgr.GetString("res_troubleshooting_msg");

            // Print Quality Troubleshooting Panel
            lblPqTroubleshooting.Text = resourceMgr.GetString("res_pq_troub_title");
            // The tutorial description and the tutorial button text use separate resource keys.
            lblPqTroubleshootingTutorialMsg.Text = resourceMgr.GetString( "res_pq_tutorial_desc" );
            lblPqTroubleshootingMsg.Text = resourceMgr.GetString("res_pq_troub_descr");
            btnPqTroubleshootingTutorial.Text = resourceMgr.GetString("res_pq_tutorial");
            btnPqPrintPage.Text = resourceMgr.GetString("res_pq_print");
            lblColorMatchMsg.Text = resourceMgr.GetString("res_color_match_descr");
            btnBasicColors.Text = resourceMgr.GetString("res_basic_colors");
            btnCustomColors.Text = resourceMgr.GetString("res_custom_colors");
            lblMyLogo.Text = resourceMgr.GetString("res_mylogo_descr");
            btnMyLogo.Text = resourceMgr.GetString("res_mylogo");

            // Cleaning Page Panel
            lblCleaningPage.Text = resourceMgr.GetString("res_Cleaning_Page");
            lblCleaningPageStep1.Text = resourceMgr.GetString("res_clean_pg_step1");
            // The step 2 and step 3 labels use the "step2b" and "step3c" keys rather than plain
            // "step2"/"step3" keys.
            lblCleaningPageStep2.Text = resourceMgr.GetString("res_clean_pg_step2b");
            lblCleaningPageStep3.Text = resourceMgr.GetString("res_clean_pg_step3c");
            btnCleaningPagePrintPage.Text = resourceMgr.GetString("res_ts_pr_page");
            btnCleaningPageClean.Text = resourceMgr.GetString("res_clean_pg_clean");





            // Cleaning Mode Panel
            lblCleaningMode.Text = _resourceMgr.GetString( "res_Cleaning_Mode" );
            // Several labels set AccessibleName to the same string as Text, so screen readers
            // announce the localized text rather than a designer default.
            lblCleaningMode.AccessibleName = _resourceMgr.GetString( "res_Cleaning_Mode" );
            lblBeginCleaningMode.Text = _resourceMgr.GetString( "res_Beg_Clean_Mode" );
            lblBeginCleaningMode.AccessibleName = _resourceMgr.GetString( "res_Beg_Clean_Mode" );

            btnCleaningModeStart.Text = _resourceMgr.GetString( "res_Start" );
            btnCleaningModeStart.AccessibleName = _resourceMgr.GetString( "res_Start" );

            lblCleaningModeNote.Text = _resourceMgr.GetString( "res_Clean_Mode_note" );
            lblCleaningModeNote.AccessibleName = _resourceMgr.GetString( "res_Clean_Mode_note" );

            // Calibrate Panel
            lblCalibrateNow.Text = _resourceMgr.GetString( "res_calibration" );
            lblCalibrateNow.AccessibleName = _resourceMgr.GetString( "res_calibration" );
            lblCalibrateNowMsg.Text = _resourceMgr.GetString( "res_cal_printer" );
            lblCalibrateNowMsg.AccessibleName = _resourceMgr.GetString( "res_cal_printer" );

            btnCalibrateNow.Text = _resourceMgr.GetString( "res_Calibrate_Now" );
            // Unlike the other controls, the calibrate button's accessible name comes from a
            // separate "_508" key, so what it announces can differ from its visible text.
            btnCalibrateNow.AccessibleName = _resourceMgr.GetString( "res_Calibrate_Now_508" );


        }

        /// <summary>
        /// Reads ValueList flags in a fixed order: print-quality panel, cleaning page, cleaning
        /// mode, calibrate. It then checks the registry for the logo program. A flag that is absent
        /// counts as false. A present flag is cast to bool, so the ValueList must store it as a
        /// bool. Removing a panel from mainPanel hides it, but the field still refers to the
        /// control.
        /// </summary>
        private void ConfigurePanels( ViewProcessor view, StringFactory resourceMgr )
        {
            // this sets up and VP driven logic and set up

            // first check for the Print Quality panel ####################################
            if ( !view.ValueList.Contains( "ShowPQTroubleshooting" ) ||
                !(bool)view.ValueList["ShowPQTroubleshooting"] )
            {
                // With the print-quality panel removed, the sensor-test flag is never read, so it
                // stays false.
                mainPanel.Controls.Remove( panelPqTroubleshooting );
            }

            else
            {
                // The sensor-test flag is only considered while the print-quality panel is shown.
                if ( view.ValueList.Contains( "SendSensorTestPage" ) &&
                    (bool)view.ValueList["SendSensorTestPage"] )
                {
                    // Read later by PrintPQPage, which appends the PJL calibration string after
                    // the print-quality page request succeeds.
                    _SendSensorTestPagePJL = true;
                }
            } //  end of PQ stuff

            // next check for the Cleaning Page stuff #####################################
            if ( !view.ValueList.Contains( "ShowCleaningPage" ) ||
                !(bool)view.ValueList["ShowCleaningPage"] )
            {
                // With the panel removed, ShowCleaningOnly is never read.
                mainPanel.Controls.Remove( panelCleaningPage );
            }

            else
            {
                // When ShowCleaningOnly is absent or false, the full layout keeps the instructions
                // and both buttons and uses the standard description.
                if ( !view.ValueList.Contains( "ShowCleaningOnly" ) ||
                    !(bool)view.ValueList["ShowCleaningOnly"] )
                {
                    lblCleaningPageDescr.Text = resourceMgr.GetString( "res_clean_pg_descr" );
                }

                else
                {
                    // In cleaning-only mode the description uses the alternate "descr2" string,
                    // and the three instruction steps and the print-cleaning-page button are
                    // removed.
                    lblCleaningPageDescr.Text = _resourceMgr.GetString( "res_clean_pg_descr2" );
                    panelCleaningPage.Controls.Remove( panelCleaningPageInstructions );
                    panelCleaningPageButtons.Controls.Remove( btnCleaningPagePrintPage );
                    // Once the print button is gone, the clean button moves to x = 56 in
                    // panelCleaningPageButtons and keeps its current Y.
                    Point btnPoint = new Point( 56, btnCleaningPageClean.Location.Y );
                    btnCleaningPageClean.Location = btnPoint;
                }
            }

            // Last check to see if the Vendor is supports the Cleaning Mode button ##########
            if ( !view.ValueList.Contains( "ShowCleaningMode" ) ||
                !(bool)view.ValueList["ShowCleaningMode"] )
            {
                // The cleaning-mode section is shown only when ShowCleaningMode is present and
                // true.
                mainPanel.Controls.Remove( panelCleaningMode );
            }

            // Last check to see if the Vendor is supports the Calibrate Now button ##########
            if ( !view.ValueList.Contains( "ShowCalibrateNow" ) ||
                !(bool)view.ValueList["ShowCalibrateNow"] )
            {
                // Same rule for the calibrate section: only a present, true ShowCalibrateNow keeps
                // it.
                mainPanel.Controls.Remove( panelCalibrateNow );
            }

            // Now check for the My Logo registry items (because we need to fit in the rest of the panel)
            string buildDir = null;
            string progName = null;

            try
            {
               // Registry.GetValue returns null when the key named by MyLogoRegPath does not
               // exist. If the key exists but a value is missing, it returns the string.Empty
               // default passed here.
               buildDir = (string)Microsoft.Win32.Registry.GetValue( Toolkit.AppConstants.IMyLogoConstants.MyLogoRegPath, "ProgramDir", string.Empty );
               progName = (string)Microsoft.Win32.Registry.GetValue( Toolkit.AppConstants.IMyLogoConstants.MyLogoRegPath, "ProgramName", string.Empty );
            }
            catch
            {
               // Any registry read failure counts the same as a missing key.
               buildDir = null;
               progName = null;
            }

            // Both values are null only when the key is absent or the read failed. In that case
            // the logo label and button are removed, and the panel shrinks by their two heights.
            // For example, if the panel is 300 high and each control is 20, it ends at 260. An
            // existing key with empty values keeps the controls.
            if ( buildDir == null && progName == null )
            {
               panelPqTroubleshooting.Height -= lblMyLogo.Height;
               panelPqTroubleshooting.Controls.Remove( lblMyLogo );
               panelPqTroubleshooting.Height -= btnMyLogo.Height;
               panelPqTroubleshooting.Controls.Remove( btnMyLogo );
            }

        }

        
        /// <summary>
        /// Returns its outcome only through error: null means success. If the device can print this
        /// page type internally, it does so, and a false result gives "911". Otherwise the single
        /// pair keyValue = pageValue is sent through SetDynamicElements, and that call's error is
        /// passed back as is. Any exception is logged and also gives "911".
        /// </summary>
        private void InternalRequest( string keyValue, string pageValue, AppUtilities.INTERNAL_PAGE_TYPES pageType, out string error )
        {
            try
            {
                // Set before any call, so a path that produces no error leaves null for
                // checkForError to read as success.
                error = null;

                NameValueCollection nvc = new NameValueCollection();

                // The internal-page route and the dynamic-element route are mutually exclusive. A
                // device that supports the page type never receives the key/value pair.
                if ( AppUtilities.SupportInternalPage( _theDevice, pageType ) )
                {
                    if ( !AppUtilities.PrintInternalPage( _theDevice, pageType ) )
                    {
                        // The same error code is used by PrintString, PrintFile and the catch
                        // below, so checkForError can pass it to int.Parse.
                        error = "911";

                    }
                }
                else
                {
                    // The collection always holds exactly one entry, for example
                    // "PrintCleaningPage" = "1" when PrintCleaningPage calls this.
                    nvc.Add( keyValue, pageValue );
                    AppUtilities.SetDynamicElements( _theDevice, nvc, out error );
                }

            }
            catch ( Exception ex )
            {
                // The exception is only written to debug output. The caller sees just the error
                // code.
                DebugOutput.WriteLine( "-> InternalRequest: problem calling {0}, {1}", 3, ex.Message );
                error = "911";
            }
        }

        
        /// <summary>
        /// Sends a ready-made printer file as raw data to the printer named by the device's
        /// FriendlyName. The path is ProductPath/resources/printer_files/filename. On success, a
        /// null msg means no confirmation is shown. A failed send goes to ErrorManager. A missing
        /// file shows the full path it looked for.
        /// </summary>
        private void PrintFile( string filename, string title, string msg )
        {
            StringBuilder sb = new StringBuilder();
            sb.Append( (string)_theDevice["ProductPath"] ).Append( Path.DirectorySeparatorChar ).Append( "resources" ).Append( Path.DirectorySeparatorChar ).Append( "printer_files" ).Append( Path.DirectorySeparatorChar ).Append( filename );
            string printerName = _theDevice.FriendlyName;
            string path = sb.ToString();

            if ( File.Exists( path ) )
            {
                // The path string is built a second time from sb, giving the same value that
                // File.Exists just checked.
                if ( Tools.Enumeration.RawPrinterHelper.SendFileToPrinter( printerName, sb.ToString() ) )
                {
                    if ( msg != null )
                    {
                        OOVMessageBox.Show( title, msg, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Information );
                    }
                }
                else
                {
                    ErrorManager.ShowAndLogError( int.Parse( "911" ), _theDevice.Model );
                }
            }
            else
            {
                string errorMessage = _resourceMgr.GetString( "res_print_file_missing" ) + " - " + path;
                OOVMessageBox.Show( title, errorMessage, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
            }
        }

       
        /// <summary>
        /// Sends printString raw to the device's printer. Error is null on success or "911" when
        /// the send fails. Exceptions from the helper are not caught here.
        /// </summary>
        private void PrintString( string printString, string docName, out string error )
        {
            string deviceFriendlyName = _theDevice.FriendlyName;
            error = null;


            // DocName is a static property of the helper. It must be set before the send for that
            // job to carry this name, and it stays set for any later job through the same helper.
            Tools.Enumeration.RawPrinterHelper.DocName = docName;


            if ( !Tools.Enumeration.RawPrinterHelper.SendStringToPrinter( deviceFriendlyName, printString ) )
            {
                error = "911";
            }
        }


        /// <summary>
        /// Opens a file from ProductPath/resources/printer_files with the helper that runs an
        /// executable or document. Returns the helper's result, false if it throws, or true when
        /// the file is missing. Only a false result makes ViewCustomColors show its no-reader
        /// message. A missing file has already shown its own message here, so it returns true to
        /// avoid a second one.
        /// </summary>
        private bool LaunchFile( string filename )
        {
            bool retVal = false;

            StringBuilder sb = new StringBuilder();
            sb.Append( (string)_theDevice["ProductPath"] ).Append( Path.DirectorySeparatorChar ).Append( "resources" ).Append( Path.DirectorySeparatorChar ).Append( "printer_files" ).Append( Path.DirectorySeparatorChar ).Append( filename );
            string path = sb.ToString();

            if ( File.Exists( path ) )
            {
                try
                {
                    retVal = AppUtilities.ExecuteEXE( path );
                }
                catch ( Exception ex )
                {
                    DebugOutput.WriteLine( "-> LaunchFile: problem launching {0}, {1}", 3, ex.Message );
                }
            }
            else
            {
                // Unlike PrintFile, this message names only the file name, not the full path, and
                // always uses the custom-colors title.
                string errorMessage = _resourceMgr.GetString( "res_print_file_missing" ) + " - " + filename;
                string title = _resourceMgr.GetString( "res_custom_color_file" );
                OOVMessageBox.Show( title, errorMessage, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
                retVal = true;
            }
            return retVal;
        }


        /// <summary>
        /// Resolves the file name under the exe_files folder instead of printer_files, then hands
        /// the result to ExecuteFileFromPath.
        /// </summary>
        private bool ExecuteFile( string filename )
        {
            StringBuilder sb = new StringBuilder();
            sb.Append( (string)_theDevice["ProductPath"] ).Append( Path.DirectorySeparatorChar ).Append( "resources" ).Append( Path.DirectorySeparatorChar ).Append( "exe_files" ).Append( Path.DirectorySeparatorChar ).Append( filename );
            string file = sb.ToString();

            return ExecuteFileFromPath( file );
        }

        /// <summary>
        /// The device turns the configured parameter text into a concrete path, which
        /// btnPQTutorial_Click then launches.
        /// </summary>
        private bool ExecuteParameter( string parameterPath )
        {
            string file = _theDevice.ParameterParsing( parameterPath );

            return ExecuteFileFromPath( file );
        }

        /// <summary>
        /// Runs an existing file. The result of ExecuteEXE is ignored, so a found file returns
        /// false whether or not the launch worked. Launch exceptions are only logged. A missing
        /// file shows a message naming the full path and returns true.
        /// </summary>
        private bool ExecuteFileFromPath( string file )
        {
            bool retVal = false;

            if ( File.Exists( file ) )
            {
                try
                {
                    AppUtilities.ExecuteEXE( file );
                }
                catch ( Exception ex )
                {
                    DebugOutput.WriteLine( "-> ExecuteFileFromPath: problem launching {0}, {1}", 3, ex.Message );
                }
            }
            else
            {
                string errorMessage = _resourceMgr.GetString( "res_exe_file_missing" ) + " - " + file;
                string title = _resourceMgr.GetString( "res_exe_file" );
                OOVMessageBox.Show( title, errorMessage, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Check whether the given file exists or not.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>True if file exists, false otherwise.</returns>
        private bool printFileExists( string fileName )
        {
            // Uses the same path rule as PrintFile and LaunchFile:
            // ProductPath/resources/printer_files/fileName.
            bool fileExists = false;
            StringBuilder sb = new StringBuilder();
            sb.Append( (string)_theDevice["ProductPath"] ).Append( Path.DirectorySeparatorChar ).Append( "resources" ).Append( Path.DirectorySeparatorChar ).Append( "printer_files" ).Append( Path.DirectorySeparatorChar ).Append( fileName );
            string path = sb.ToString();

            if ( File.Exists( path ) )
            {
                fileExists = true;
            }
            return fileExists;

        }

        /// <summary>
        /// Returns "letter" unless the device's static tree is available, reading PaperHandling
        /// reports no error, and its default paper size equals the tree's A4 value; only then does
        /// it return "a4". The StaticTree error is overwritten by the PaperHandling read, so only
        /// the second error is checked.
        /// </summary>
        private string determineDefaultPaperSize()
        {
            string returnValue = "letter";

            string error = null;
            StaticTree tree = _theDevice.StaticTree( out error );
            if ( tree != null )
            {
                PaperHandling paperHandling = (PaperHandling)AppUtilities.GetDynamicObject( _theDevice, "PaperHandling", out error );

                if ( error == null && paperHandling.DefaultPaperSize.Equals( tree.DefaultPaperSizeSupport.A4Paper ) )
                {
                    returnValue = "a4";
                }
            }

            return returnValue;
        }

        /// <summary>
        /// print the Troubleshooting Page
        /// </summary>
        private void PrintPQPage()
        {
            // The print-quality request runs first. The PJL string is sent only if that request
            // returned no error and the sensor-test flag is set. The single error from whichever
            // step ran last decides the message.
            string responseError = null;

            InternalRequest( "PQTroubleshooting", "1", AppUtilities.INTERNAL_PAGE_TYPES.PQ_TROUBLESHOOTING, out responseError );

            if ( responseError == null &&
                _SendSensorTestPagePJL )
            {
                // The string starts with the PJL universal exit sequence and then a SET
                // CALIBRATION command. It is sent raw to the same printer as a separate job.
                this.PrintString( "\x1B%-12345X@PJL SET CALIBRATION=ISP\r\n", "ZlmsPJLPass", out responseError );
            }
            // A PJL send failure replaces the earlier null error, so the user sees an error
            // instead of the print-quality success message.
            this.checkForError( responseError, _theDevice.Model, _resourceMgr.GetString( "res_pq_tshoot" ) );
        }
        /// <summary>
        /// Print the Basic Colors page
        /// </summary>
        private void PrintBasicColors()
        {
            string responseError = null;

            // Same route as the other printer actions: an internal BASIC_COLOR page if supported,
            // otherwise the "BasicColor" = "1" dynamic element.
            InternalRequest( "BasicColor", "1", AppUtilities.INTERNAL_PAGE_TYPES.BASIC_COLOR, out responseError );
            this.checkForError( responseError, _theDevice.Model, _resourceMgr.GetString( "res_basic_colors_508" ) );
        }

        /// <summary>
        /// open the pdf file for Custom color
        /// </summary>
        private void ViewCustomColors()
        {
            // The base file name comes from the ValueList, and the paper-size suffix is chosen
            // from the device. For example, base "cc_" with an A4 default opens "cc_a4.pdf", and
            // with any other default opens "cc_letter.pdf".
            ViewProcessor view = (ViewProcessor)_theDevice["ViewProcessor"];

            if ( view.ValueList.Contains( "PQCustomColorsBaseFileName" ) )
            {
                string customColorsFileName;
                string baseCustomColorsFileName = (string)view.ValueList["PQCustomColorsBaseFileName"];
                string defaultPaperSize = determineDefaultPaperSize();
                if ( defaultPaperSize.ToLower().Equals( "a4" ) )
                {
                    customColorsFileName = baseCustomColorsFileName + "a4.pdf";
                }
                else
                {
                    customColorsFileName = baseCustomColorsFileName + "letter.pdf";
                }

                // A false result means the helper returned false or threw, which is reported as no
                // PDF reader. A missing file returns true and has already shown its own message.
                if ( !LaunchFile( customColorsFileName ) )
                {
                    string errorMessage = _resourceMgr.GetString( "res_Error" );
                    StringBuilder sb = new StringBuilder();
                    sb.Append( _resourceMgr.GetString( "res_no_pdf_reader" ) );
                    sb.Append( " - " + customColorsFileName ).Append( "\r\n\r\n" ).Append( _resourceMgr.GetString( "res_adobe_note2" ) );

                    OOVMessageBox.Show( errorMessage, sb.ToString(), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
                }
            }
            else
            {
                // With no PQCustomColorsBaseFileName configured, nothing is opened and only the
                // not-configured message appears.
                string msg = _resourceMgr.GetString( "res_print_file_not_conf" );
                string title = _resourceMgr.GetString( "res_custom_color_file" );
                OOVMessageBox.Show( title, msg, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
            }
        }

        /// <summary>
        /// Print the Cleaning Page
        /// </summary>
        private void PrintCleaningPage()
        {
            string responseError;
            // The cleaning page follows the same pattern as the other internal requests, with
            // "PrintCleaningPage" as the fallback element.
            this.InternalRequest( "PrintCleaningPage", "1", AppUtilities.INTERNAL_PAGE_TYPES.CLEANING, out responseError );
            this.checkForError( responseError, _theDevice.Model, _resourceMgr.GetString( "res_cleaning_printing" ) );
        }

        /// <summary>
        /// Clean the printer
        /// </summary>
        private void SendCleanCommand()
        {
            string responseError;
            // Sends the clean action, either as the internal CLEAN type or as the "CleanPage" =
            // "1" element.
            this.InternalRequest( "CleanPage", "1", AppUtilities.INTERNAL_PAGE_TYPES.CLEAN, out responseError );
            this.checkForError( responseError, _theDevice.Model, _resourceMgr.GetString( "res_cleaning_now" ) );
        }

        /// <summary>
        /// Evaluates whether an error occurred during the print attempt. Logs and displays the error or a success message.
        /// </summary>
        /// <param name="error"></param>
        /// <param name="modelName"></param>
        /// <param name="successMessage"></param>
        private void checkForError( string error, string modelName, string successMessage )
        {
            // A non-null error must be a numeric string, because int.Parse turns it into the code
            // ErrorManager looks up. Null always shows the success message, with the device model
            // as the title.
            if ( error != null )
            {
                ErrorManager.ShowAndLogError( int.Parse( error ), modelName );
            }
            else
            {
                OOVMessageBox.Show( modelName, successMessage, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Information );
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container, which owns printForm because printForm was
            // constructed with components.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Troubleshooting));
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.mainPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.panelCalibrateNow = new Toolkit.FrameworkTools.RTLPanel();
            this.lblCalibrateNowMsg = new System.Windows.Forms.Label();
            this.lblCalibrateNow = new System.Windows.Forms.Label();
            this.btnCalibrateNow = new Toolkit.FrameworkTools.OOVButton();
            this.panelCleaningMode = new Toolkit.FrameworkTools.RTLPanel();
            this.btnCleaningModeStart = new Toolkit.FrameworkTools.OOVButton();
            this.lblCleaningModeNote = new System.Windows.Forms.Label();
            this.lblBeginCleaningMode = new System.Windows.Forms.Label();
            this.lblCleaningMode = new System.Windows.Forms.Label();
            this.panelCleaningPage = new Toolkit.FrameworkTools.RTLPanel();
            this.panelCleaningPageButtons = new Toolkit.FrameworkTools.RTLPanel();
            this.btnCleaningPageClean = new Toolkit.FrameworkTools.OOVButton();
            this.btnCleaningPagePrintPage = new Toolkit.FrameworkTools.OOVButton();
            this.panelCleaningPageInstructions = new Toolkit.FrameworkTools.RTLPanel();
            this.lblCleaningPageStep3 = new System.Windows.Forms.Label();
            this.lblCleaningPageStep2 = new System.Windows.Forms.Label();
            this.lblCleaningPageStep1 = new System.Windows.Forms.Label();
            this.panelCleaningPageDescr = new Toolkit.FrameworkTools.RTLPanel();
            this.lblCleaningPageDescr = new System.Windows.Forms.Label();
            this.lblCleaningPage = new System.Windows.Forms.Label();
            this.panelPqTroubleshooting = new Toolkit.FrameworkTools.RTLPanel();
            this.lblPqTroubleshootingTutorialMsg = new System.Windows.Forms.Label();
            this.btnPqTroubleshootingTutorial = new Toolkit.FrameworkTools.OOVButton();
            this.lblMyLogo = new System.Windows.Forms.Label();
            this.btnMyLogo = new Toolkit.FrameworkTools.OOVButton();
            this.btnCustomColors = new Toolkit.FrameworkTools.OOVButton();
            this.btnBasicColors = new Toolkit.FrameworkTools.OOVButton();
            this.lblColorMatchMsg = new System.Windows.Forms.Label();
            this.lblPqTroubleshooting = new System.Windows.Forms.Label();
            this.lblPqTroubleshootingMsg = new System.Windows.Forms.Label();
            this.btnPqPrintPage = new Toolkit.FrameworkTools.OOVButton();
            this.panelTroubleshoot = new Toolkit.FrameworkTools.RTLPanel();
            this.lblTroubleshootingTitle = new System.Windows.Forms.Label();
            this.lblTroubleshootingMsg = new System.Windows.Forms.Label();
            this.btnTroubleshooting = new Toolkit.FrameworkTools.OOVButton();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            this.mainPanel.SuspendLayout();
            this.panelCalibrateNow.SuspendLayout();
            this.panelCleaningMode.SuspendLayout();
            this.panelCleaningPage.SuspendLayout();
            this.panelCleaningPageButtons.SuspendLayout();
            this.panelCleaningPageInstructions.SuspendLayout();
            this.panelCleaningPageDescr.SuspendLayout();
            this.panelPqTroubleshooting.SuspendLayout();
            this.panelTroubleshoot.SuspendLayout();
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
            this.mainPanel.Controls.Add(this.panelCalibrateNow);
            this.mainPanel.Controls.Add(this.panelCleaningMode);
            this.mainPanel.Controls.Add(this.panelCleaningPage);
            this.mainPanel.Controls.Add(this.panelPqTroubleshooting);
            this.mainPanel.Controls.Add(this.panelTroubleshoot);
            this.mainPanel.Name = "mainPanel";
            // 
            // panelCalibrateNow
            // 
            resources.ApplyResources(this.panelCalibrateNow, "panelCalibrateNow");
            this.panelCalibrateNow.BackColor = System.Drawing.Color.White;
            this.panelCalibrateNow.Controls.Add(this.lblCalibrateNowMsg);
            this.panelCalibrateNow.Controls.Add(this.lblCalibrateNow);
            this.panelCalibrateNow.Controls.Add(this.btnCalibrateNow);
            this.panelCalibrateNow.Name = "panelCalibrateNow";
            // 
            // lblCalibrateNowMsg
            // 
            this.lblCalibrateNowMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCalibrateNowMsg, "lblCalibrateNowMsg");
            this.lblCalibrateNowMsg.Name = "lblCalibrateNowMsg";
            // 
            // lblCalibrateNow
            // 
            this.lblCalibrateNow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblCalibrateNow, "lblCalibrateNow");
            this.lblCalibrateNow.ForeColor = System.Drawing.Color.White;
            this.lblCalibrateNow.Name = "lblCalibrateNow";
            // 
            // btnCalibrateNow
            // 
            this.btnCalibrateNow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCalibrateNow.BackColor = System.Drawing.Color.White;
            this.btnCalibrateNow.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnCalibrateNow, "btnCalibrateNow");
            this.btnCalibrateNow.ForeColor = System.Drawing.Color.White;
            this.btnCalibrateNow.Name = "btnCalibrateNow";
            this.btnCalibrateNow.UseVisualStyleBackColor = false;
            this.btnCalibrateNow.Click += new System.EventHandler(this.btnCalibrateNow_Click);
            // 
            // panelCleaningMode
            // 
            resources.ApplyResources(this.panelCleaningMode, "panelCleaningMode");
            this.panelCleaningMode.BackColor = System.Drawing.Color.White;
            this.panelCleaningMode.Controls.Add(this.btnCleaningModeStart);
            this.panelCleaningMode.Controls.Add(this.lblCleaningModeNote);
            this.panelCleaningMode.Controls.Add(this.lblBeginCleaningMode);
            this.panelCleaningMode.Controls.Add(this.lblCleaningMode);
            this.panelCleaningMode.Name = "panelCleaningMode";
            // 
            // btnCleaningModeStart
            // 
            this.btnCleaningModeStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCleaningModeStart.BackColor = System.Drawing.Color.White;
            this.btnCleaningModeStart.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnCleaningModeStart, "btnCleaningModeStart");
            this.btnCleaningModeStart.ForeColor = System.Drawing.Color.White;
            this.btnCleaningModeStart.Name = "btnCleaningModeStart";
            this.btnCleaningModeStart.UseVisualStyleBackColor = false;
            this.btnCleaningModeStart.Click += new System.EventHandler(this.btnCleaningModeStart_Click);
            // 
            // lblCleaningModeNote
            // 
            this.lblCleaningModeNote.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCleaningModeNote, "lblCleaningModeNote");
            this.lblCleaningModeNote.Name = "lblCleaningModeNote";
            // 
            // lblBeginCleaningMode
            // 
            this.lblBeginCleaningMode.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblBeginCleaningMode, "lblBeginCleaningMode");
            this.lblBeginCleaningMode.Name = "lblBeginCleaningMode";
            // 
            // lblCleaningMode
            // 
            this.lblCleaningMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblCleaningMode, "lblCleaningMode");
            this.lblCleaningMode.ForeColor = System.Drawing.Color.White;
            this.lblCleaningMode.Name = "lblCleaningMode";
            // 
            // panelCleaningPage
            // 
            this.panelCleaningPage.Controls.Add(this.panelCleaningPageButtons);
            this.panelCleaningPage.Controls.Add(this.panelCleaningPageInstructions);
            this.panelCleaningPage.Controls.Add(this.panelCleaningPageDescr);
            this.panelCleaningPage.Controls.Add(this.lblCleaningPage);
            resources.ApplyResources(this.panelCleaningPage, "panelCleaningPage");
            this.panelCleaningPage.Name = "panelCleaningPage";
            // 
            // panelCleaningPageButtons
            // 
            this.panelCleaningPageButtons.Controls.Add(this.btnCleaningPageClean);
            this.panelCleaningPageButtons.Controls.Add(this.btnCleaningPagePrintPage);
            resources.ApplyResources(this.panelCleaningPageButtons, "panelCleaningPageButtons");
            this.panelCleaningPageButtons.Name = "panelCleaningPageButtons";
            // 
            // btnCleaningPageClean
            // 
            this.btnCleaningPageClean.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCleaningPageClean.BackColor = System.Drawing.Color.White;
            this.btnCleaningPageClean.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnCleaningPageClean, "btnCleaningPageClean");
            this.btnCleaningPageClean.ForeColor = System.Drawing.Color.White;
            this.btnCleaningPageClean.Name = "btnCleaningPageClean";
            this.btnCleaningPageClean.UseVisualStyleBackColor = false;
            this.btnCleaningPageClean.Click += new System.EventHandler(this.btnCleaningPageClean_Click);
            // 
            // btnCleaningPagePrintPage
            // 
            this.btnCleaningPagePrintPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCleaningPagePrintPage.BackColor = System.Drawing.Color.White;
            this.btnCleaningPagePrintPage.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnCleaningPagePrintPage, "btnCleaningPagePrintPage");
            this.btnCleaningPagePrintPage.ForeColor = System.Drawing.Color.White;
            this.btnCleaningPagePrintPage.Name = "btnCleaningPagePrintPage";
            this.btnCleaningPagePrintPage.UseVisualStyleBackColor = false;
            this.btnCleaningPagePrintPage.Click += new System.EventHandler(this.btnCleaningPagePrintPage_Click);
            // 
            // panelCleaningPageInstructions
            // 
            this.panelCleaningPageInstructions.Controls.Add(this.lblCleaningPageStep3);
            this.panelCleaningPageInstructions.Controls.Add(this.lblCleaningPageStep2);
            this.panelCleaningPageInstructions.Controls.Add(this.lblCleaningPageStep1);
            resources.ApplyResources(this.panelCleaningPageInstructions, "panelCleaningPageInstructions");
            this.panelCleaningPageInstructions.Name = "panelCleaningPageInstructions";
            // 
            // lblCleaningPageStep3
            // 
            this.lblCleaningPageStep3.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCleaningPageStep3, "lblCleaningPageStep3");
            this.lblCleaningPageStep3.Name = "lblCleaningPageStep3";
            // 
            // lblCleaningPageStep2
            // 
            this.lblCleaningPageStep2.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCleaningPageStep2, "lblCleaningPageStep2");
            this.lblCleaningPageStep2.Name = "lblCleaningPageStep2";
            // 
            // lblCleaningPageStep1
            // 
            this.lblCleaningPageStep1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCleaningPageStep1, "lblCleaningPageStep1");
            this.lblCleaningPageStep1.Name = "lblCleaningPageStep1";
            // 
            // panelCleaningPageDescr
            // 
            this.panelCleaningPageDescr.Controls.Add(this.lblCleaningPageDescr);
            resources.ApplyResources(this.panelCleaningPageDescr, "panelCleaningPageDescr");
            this.panelCleaningPageDescr.Name = "panelCleaningPageDescr";
            // 
            // lblCleaningPageDescr
            // 
            this.lblCleaningPageDescr.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblCleaningPageDescr, "lblCleaningPageDescr");
            this.lblCleaningPageDescr.Name = "lblCleaningPageDescr";
            // 
            // lblCleaningPage
            // 
            this.lblCleaningPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblCleaningPage, "lblCleaningPage");
            this.lblCleaningPage.ForeColor = System.Drawing.Color.White;
            this.lblCleaningPage.Name = "lblCleaningPage";
            // 
            // panelPqTroubleshooting
            // 
            resources.ApplyResources(this.panelPqTroubleshooting, "panelPqTroubleshooting");
            this.panelPqTroubleshooting.Controls.Add(this.lblPqTroubleshootingTutorialMsg);
            this.panelPqTroubleshooting.Controls.Add(this.btnPqTroubleshootingTutorial);
            this.panelPqTroubleshooting.Controls.Add(this.lblMyLogo);
            this.panelPqTroubleshooting.Controls.Add(this.btnMyLogo);
            this.panelPqTroubleshooting.Controls.Add(this.btnCustomColors);
            this.panelPqTroubleshooting.Controls.Add(this.btnBasicColors);
            this.panelPqTroubleshooting.Controls.Add(this.lblColorMatchMsg);
            this.panelPqTroubleshooting.Controls.Add(this.lblPqTroubleshooting);
            this.panelPqTroubleshooting.Controls.Add(this.lblPqTroubleshootingMsg);
            this.panelPqTroubleshooting.Controls.Add(this.btnPqPrintPage);
            this.panelPqTroubleshooting.Name = "panelPqTroubleshooting";
            // 
            // lblPqTroubleshootingTutorialMsg
            // 
            this.lblPqTroubleshootingTutorialMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblPqTroubleshootingTutorialMsg, "lblPqTroubleshootingTutorialMsg");
            this.lblPqTroubleshootingTutorialMsg.Name = "lblPqTroubleshootingTutorialMsg";
            // 
            // btnPqTroubleshootingTutorial
            // 
            this.btnPqTroubleshootingTutorial.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPqTroubleshootingTutorial.BackColor = System.Drawing.Color.White;
            this.btnPqTroubleshootingTutorial.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnPqTroubleshootingTutorial, "btnPqTroubleshootingTutorial");
            this.btnPqTroubleshootingTutorial.ForeColor = System.Drawing.Color.White;
            this.btnPqTroubleshootingTutorial.Name = "btnPqTroubleshootingTutorial";
            this.btnPqTroubleshootingTutorial.UseVisualStyleBackColor = false;
            this.btnPqTroubleshootingTutorial.Click += new System.EventHandler(this.btnPQTutorial_Click);
            // 
            // lblMyLogo
            // 
            this.lblMyLogo.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblMyLogo, "lblMyLogo");
            this.lblMyLogo.Name = "lblMyLogo";
            // 
            // btnMyLogo
            // 
            this.btnMyLogo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMyLogo.BackColor = System.Drawing.Color.White;
            this.btnMyLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnMyLogo, "btnMyLogo");
            this.btnMyLogo.ForeColor = System.Drawing.Color.White;
            this.btnMyLogo.Name = "btnMyLogo";
            this.btnMyLogo.UseVisualStyleBackColor = false;
            this.btnMyLogo.Click += new System.EventHandler(this.btnMyLogo_Click);
            // 
            // btnCustomColors
            // 
            this.btnCustomColors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCustomColors.BackColor = System.Drawing.Color.White;
            this.btnCustomColors.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnCustomColors, "btnCustomColors");
            this.btnCustomColors.ForeColor = System.Drawing.Color.White;
            this.btnCustomColors.Name = "btnCustomColors";
            this.btnCustomColors.UseVisualStyleBackColor = false;
            this.btnCustomColors.Click += new System.EventHandler(this.btnCustomColors_Click);
            // 
            // btnBasicColors
            // 
            this.btnBasicColors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBasicColors.BackColor = System.Drawing.Color.White;
            this.btnBasicColors.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnBasicColors, "btnBasicColors");
            this.btnBasicColors.ForeColor = System.Drawing.Color.White;
            this.btnBasicColors.Name = "btnBasicColors";
            this.btnBasicColors.UseVisualStyleBackColor = false;
            this.btnBasicColors.Click += new System.EventHandler(this.btnBasicColors_Click);
            // 
            // lblColorMatchMsg
            // 
            this.lblColorMatchMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblColorMatchMsg, "lblColorMatchMsg");
            this.lblColorMatchMsg.Name = "lblColorMatchMsg";
            // 
            // lblPqTroubleshooting
            // 
            this.lblPqTroubleshooting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblPqTroubleshooting, "lblPqTroubleshooting");
            this.lblPqTroubleshooting.ForeColor = System.Drawing.Color.White;
            this.lblPqTroubleshooting.Name = "lblPqTroubleshooting";
            // 
            // lblPqTroubleshootingMsg
            // 
            this.lblPqTroubleshootingMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblPqTroubleshootingMsg, "lblPqTroubleshootingMsg");
            this.lblPqTroubleshootingMsg.Name = "lblPqTroubleshootingMsg";
            // 
            // btnPqPrintPage
            // 
            this.btnPqPrintPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPqPrintPage.BackColor = System.Drawing.Color.White;
            this.btnPqPrintPage.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnPqPrintPage, "btnPqPrintPage");
            this.btnPqPrintPage.ForeColor = System.Drawing.Color.White;
            this.btnPqPrintPage.Name = "btnPqPrintPage";
            this.btnPqPrintPage.UseVisualStyleBackColor = false;
            this.btnPqPrintPage.Click += new System.EventHandler(this.btnPqPrintPage_Click);
            // 
            // panelTroubleshoot
            // 
            resources.ApplyResources(this.panelTroubleshoot, "panelTroubleshoot");
            this.panelTroubleshoot.BackColor = System.Drawing.Color.White;
            this.panelTroubleshoot.Controls.Add(this.lblTroubleshootingTitle);
            this.panelTroubleshoot.Controls.Add(this.lblTroubleshootingMsg);
            this.panelTroubleshoot.Controls.Add(this.btnTroubleshooting);
            this.panelTroubleshoot.Name = "panelTroubleshoot";
            // 
            // lblTroubleshootingTitle
            // 
            this.lblTroubleshootingTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(143)))), ((int)(((byte)(137)))));
            resources.ApplyResources(this.lblTroubleshootingTitle, "lblTroubleshootingTitle");
            this.lblTroubleshootingTitle.ForeColor = System.Drawing.Color.White;
            this.lblTroubleshootingTitle.Name = "lblTroubleshootingTitle";
            // 
            // lblTroubleshootingMsg
            // 
            this.lblTroubleshootingMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.lblTroubleshootingMsg, "lblTroubleshootingMsg");
            this.lblTroubleshootingMsg.Name = "lblTroubleshootingMsg";
            // 
            // btnTroubleshooting
            // 
            this.btnTroubleshooting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTroubleshooting.BackColor = System.Drawing.Color.White;
            this.btnTroubleshooting.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnTroubleshooting, "btnTroubleshooting");
            this.btnTroubleshooting.ForeColor = System.Drawing.Color.White;
            this.btnTroubleshooting.Name = "btnTroubleshooting";
            this.btnTroubleshooting.UseVisualStyleBackColor = false;
            this.btnTroubleshooting.Click += new System.EventHandler(this.btnInteractiveUG_Click);
            // 
            // printForm
            // 
            this.printForm.BodyContainer = this.mainPanel;
            // 
            // Troubleshooting
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.mainPanel);
            this.Name = "Troubleshooting";
            resources.ApplyResources(this, "$this");
            this.mainPanel.ResumeLayout(false);
            this.panelCalibrateNow.ResumeLayout(false);
            this.panelCleaningMode.ResumeLayout(false);
            this.panelCleaningPage.ResumeLayout(false);
            this.panelCleaningPageButtons.ResumeLayout(false);
            this.panelCleaningPageInstructions.ResumeLayout(false);
            this.panelCleaningPageDescr.ResumeLayout(false);
            this.panelPqTroubleshooting.ResumeLayout(false);
            this.panelTroubleshoot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Print the Users Guide using TMGDevelopment.Windows.Printing components
        /// </summary>
        private void PrintUsersGuideControl()
        {
            // Look for an 'EDPrintDialog' and use it if it is there
            printDialog.UseEXDialog = true;
            // Nothing is printed unless the user confirms the dialog. Cancel returns silently.
            if ( printDialog.ShowDialog() == DialogResult.OK )
            {
                // StandardPrintController prints without the status dialog the default controller
                // shows. A new one, a new header and the dialog's settings are set before every
                // print.
                printForm.PrintController = new StandardPrintController( );
                printForm.HeaderContainer = new PrintHeader( _resourceMgr.GetString( "res_cat_troubleshooting_title_508" ) );
                printForm.PrinterSettings = printDialog.PrinterSettings;
                try
                {
                    // Print failures are only logged to debug output. The user gets no message.
                    printForm.Print();
                }
                catch ( Exception err )
                {
                    DebugOutput.WriteLine( "Troubleshooting.PrintUsersGuideControl(): {0}", 3, err.Message );
                }
            }
        }


        
        #region Implementation of IPrintablePage

        /// <summary>
        /// Entry point for IPrintablePage callers. It opens the print dialog and prints the visible
        /// panels.
        /// </summary>
        public void PrintPage()
        {
            PrintUsersGuideControl();
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Wired to btnTroubleshooting. It opens the device's help file at the topic id for
        /// "Troubleshooting". If either the file name or the topic is null, nothing happens and no
        /// message is shown.
        /// </summary>
        private void btnInteractiveUG_Click( object sender, EventArgs e )
        {

            DocumentationList docList = new DocumentationList( _theDevice );
            string strFilename = docList.GetDocumentFileName();
            string strTopic = docList.GetTopicLink( "Troubleshooting" );
            if ( strFilename != null && strTopic != null )
            {
                Help.ShowHelp( this, strFilename, HelpNavigator.TopicId, strTopic );
            }
        }

        private void btnPqPrintPage_Click( object sender, EventArgs e )
        {
            PrintPQPage();
        }

        private void btnCleaningPagePrintPage_Click( object sender, EventArgs e )
        {
            PrintCleaningPage();
        }

        private void btnCleaningPageClean_Click( object sender, EventArgs e )
        {
            SendCleanCommand();
        }

        private void btnBasicColors_Click( object sender, EventArgs e )
        {
            PrintBasicColors();
        }

        private void btnCustomColors_Click( object sender, EventArgs e )
        {
            ViewCustomColors();
        }

        private void btnMyLogo_Click( object sender, EventArgs e )
        {
            ViewProcessor view = (ViewProcessor)_theDevice["ViewProcessor"];

            try
            {
                string installDir = null;
                string progName = null;
                try
                {
                    // Reads the same registry values ConfigurePanels checked, so the result
                    // reflects the registry at click time, not at construction.
                    installDir = (string)Microsoft.Win32.Registry.GetValue( Toolkit.AppConstants.IMyLogoConstants.MyLogoRegPath, "ProgramDir", string.Empty );
                    progName = (string)Microsoft.Win32.Registry.GetValue( Toolkit.AppConstants.IMyLogoConstants.MyLogoRegPath, "ProgramName", string.Empty );
                }
                catch
                {
                    installDir = null;
                    progName = null;
                }

                // Launches when either value is non-null. Empty strings from an existing key still
                // count, so "dir" and "logo.exe" become "dir\logo.exe". The not-configured message
                // appears only when both are null.
                if ( installDir != null || progName != null )
                {
                    ExecuteFileFromPath( installDir + Path.DirectorySeparatorChar + progName );
                }
                else
                {
                    string msg = _resourceMgr.GetString( "res_exe_file_not_conf" );
                    string title = _resourceMgr.GetString( "res_no_my_logo_app" );
                    OOVMessageBox.Show( title, msg, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
                }
            }
            catch ( Exception ex )
            {
                // The outer catch covers failures outside the registry reads, such as building the
                // path or showing messages, and reports them as a missing logo program.
                string errorMessage = _resourceMgr.GetString( "res_Error" );
                StringBuilder sb = new StringBuilder();
                sb.Append( _resourceMgr.GetString( "res_no_my_logo_app" ) );
                OOVMessageBox.Show( errorMessage, sb.ToString(), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
                DebugOutput.WriteLine( "Exception {0}", 3, ex.Message );
            }
        }

        private void btnPQTutorial_Click( object sender, EventArgs e )
        {
            ViewProcessor view = (ViewProcessor)_theDevice["ViewProcessor"];

            // The tutorial runs only when PQTutorialFileName is configured. Its value is a
            // parameter string that the device resolves into a path before launching.
            if ( view.ValueList.Contains( "PQTutorialFileName" ) )
            {
                try
                {
                    string launchPath = (string)view.ValueList["PQTutorialFileName"];
                    
                    ExecuteParameter( launchPath );
                }
                catch ( Exception ex )
                {
                    // Exceptions from parsing or launching show the print-quality title under a
                    // generic error caption and are logged.
                    string errorMessage = _resourceMgr.GetString( "res_Error" );
                    StringBuilder sb = new StringBuilder();
                    sb.Append( _resourceMgr.GetString( "res_pq_troub_title" ) );
                    OOVMessageBox.Show( errorMessage, sb.ToString(), OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
                    DebugOutput.WriteLine( "Exception {0}", 3, ex.Message );
                }
            }
            else
            {
                string errorMessage = _resourceMgr.GetString( "res_exe_file_not_conf" );
                string title = _resourceMgr.GetString( "res_pq_troub_title" );
                OOVMessageBox.Show( title, errorMessage, OOVMessageBoxButtons.Ok, OOVMessageBoxImageType.Error );
            }
        }

        private void btnCleaningModeStart_Click( object sender, EventArgs e )
        {
            string responseError;
            // Cleaning mode reports success with the same "cleaning now" string that
            // SendCleanCommand uses.
            this.InternalRequest( "CleaningMode", "1", AppUtilities.INTERNAL_PAGE_TYPES.CLEANING_MODE, out responseError );
            this.checkForError( responseError, _theDevice.Model, _resourceMgr.GetString( "res_cleaning_now" ) );
        }

        private void btnCalibrateNow_Click( object sender, EventArgs e )
        {
            string responseError;
            // Calibration uses the CALIBRATE_ALL internal page or the "CalibrateAll" = "1"
            // element. Success shows a generic request-sent message.
            this.InternalRequest( "CalibrateAll", "1", AppUtilities.INTERNAL_PAGE_TYPES.CALIBRATE_ALL, out responseError );
			this.checkForError( responseError, _theDevice.Model, _resourceMgr.GetString("res_Request_sent") );
        }

        #endregion
    }
}
