using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Globalization;
using System.Collections;
using System.Resources;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;

using Tools.Utilities;

using Toolkit.AppTools;
using Toolkit.TeldeDex;
using Toolkit.FrameworkTools;

namespace Toolkit.FrameworkUI
{
	#region FrameworkUIForm class
	/// <summary>
	/// Class derived from RTLForm that displays an application framework consisting of
	/// a menu pane and some area which is available for display of device content.
	/// </summary>
    public class FrameworkUIForm : RTLForm
	{
        #region Private Data Member(s)

        /// <summary>
        /// List of enumerated device modules initializd at startup.
        /// </summary>
		private Hashtable _startupModules;

        /// <summary>
        /// Flag to identify that a module has been dispossed.
        /// </summary>
		private bool _moduleDisposed;

        /// <summary>
        /// Object that keeps a list of the enumerated device.
        /// </summary>
		private DeviceEnumList _devEnumList;
        
		/// <summary>
		/// DeviceList navigation control.
		/// </summary>
		private DeviceListControl _deviceListControl;
        
        /// <summary>
        /// OtherLinks control.
        /// </summary>
        private OtherLinksControl _otherLinksControl;

        /// <summary>
        /// Indicates whether or not gradient header colors are to be used.
        /// </summary>
        private bool _useGradientHeaders;

        /// <summary>
		/// User control housing the display for a device page/content item.
		/// </summary>
		private UserControl _currentDeviceControl;

		/// <summary>
		///  Resource manager for the current executing assembly (this form).
		/// </summary>
		private ResourceManager _resourceMgr;

        /// <summary>
        /// Tooltip associated with a control
        /// </summary>
        private ToolTip _controlToolTip;

        /// <summary>
        /// Stop watch which runs counting up to next refresh event
        /// </summary>
        private System.Windows.Forms.Timer _frameworkTimer;

        /// <summary>
        /// Holds the device that had an error - cannot keep that same
        /// information on _devEnumList properties as that is shared data
        /// </summary>
        private ClientDevice _currentDevice = null;



		/// <summary>
		/// Images in reference 32 by 32 pixels i.e device summary icons
		/// </summary>
		private ImageList _imgList32;

        /// <summary>
        /// Branding images
        /// </summary>
        private ImageList _imgList;

        #endregion

        #region controls

        private RTLPanel otherLinksPanel;
        
        private System.Windows.Forms.Label toolboxMXLabel;
        private System.Windows.Forms.PictureBox hpLogoPictureBox;
        private RTLPanel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel topLeftLabelPanel;
        private System.Windows.Forms.Panel topFillPanel;
        private System.Windows.Forms.Label topFillPanelLabel;
        private System.Windows.Forms.Panel topPicturePanel;
        private System.Windows.Forms.Splitter leftPanelSplitter;
        private System.Windows.Forms.Label titleLabel;
        private RTLPanel deviceListPanel;
        private System.Windows.Forms.Panel leftControlSeparatorPanel;

        private System.Windows.Forms.PictureBox topPictureBox;
        private System.Windows.Forms.Panel panel1;
        private RTLPanel mainTrayPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel menuPanel;
        private System.Windows.Forms.Panel panel3;
        private RTLPanel middleFillPanel;
        private System.Windows.Forms.Label pageTitleLabel;
        private System.Windows.Forms.Panel pageTitlePanel;
        private System.Windows.Forms.ColumnHeader Model;
        private System.Windows.Forms.ColumnHeader Status;
        private System.Windows.Forms.StatusBar statusBar;
        private PictureBox headerPictureBox;
        private Splitter topSplitter;
        private ToolBarButton toolBarButtonPrint;
        private ToolBarButton toolBarButtonSpacer1;
        private ToolBarButton toolBarButtonRefresh;
        private System.ComponentModel.IContainer components;
        private RTLToolBar deviceToolbar;
        private RTLToolBar pnlToolbar;
        private OOVGrayBGButton btnSuppliesOrdering;
        private System.Windows.Forms.Panel pnlSplitMenu;
        private System.Windows.Forms.Panel pnlSplitMenu2;
        private OOVGrayBGButton btnHelp;
        private Label titleImageLabel;
        #endregion

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public FrameworkUIForm() 
		{
			// Set to null for the Dispose method
            _frameworkTimer = null;			
			// Runs before any chained constructor body, so every designer control exists when the
			// culture check below mirrors them.
			InitializeComponent();
		}
        
		/// <summary>
		/// Initializes a framework UI form with a startup modules hashtable
		/// </summary>
		public FrameworkUIForm(Hashtable modules) : this()
		{
			// Resource manager for string and structure resources.
			_resourceMgr= new ResourceManager(typeof(FrameworkUIForm));

            // We're going to need to know if this display is for
            // Arabic or Hebrew so that we can correctly reverse the page
            // layout and associated controls
            CultureInfo thisCulture = Thread.CurrentThread.CurrentUICulture;
            // Only Arabic and Hebrew UI cultures flip the layout. The panels and toolbars mirror
            // through their Mirrored property, and the labels and buttons through RightToLeft.
            if ( thisCulture.TwoLetterISOLanguageName.Equals("ar") ||
                    thisCulture.TwoLetterISOLanguageName.Equals("he")
                )
            {
                this.Mirrored = true;

                topPanel.Mirrored = true;
                mainTrayPanel.Mirrored = true;
                middleFillPanel.Mirrored = true;
                otherLinksPanel.Mirrored = true;
                deviceListPanel.Mirrored = true;
                pnlToolbar.Mirrored = true;
                deviceToolbar.Mirrored = true;
                
                toolboxMXLabel.RightToLeft = RightToLeft.Yes;
                titleLabel.RightToLeft = RightToLeft.Yes;
                pageTitleLabel.RightToLeft = RightToLeft.Yes;
                btnHelp.RightToLeft = RightToLeft.Yes;
                btnSuppliesOrdering.RightToLeft = RightToLeft.Yes;

            }

            _useGradientHeaders = (bool) Preferences.GetValue("useGradientHeaders");
			// Must be assigned before InitializeDeviceListControl, which reads it.
			_startupModules = modules;
			// The Hashtable indexer gives null for a missing key. Without an "Enumeration" module
			// _devEnumList stays null, the device list control is never built and
			// DrawAllPrintersContent does nothing.
			_devEnumList = (DeviceEnumList) modules["Enumeration"];
			_moduleDisposed = false;

            InitializeOtherLinksControl();

			// Must come before InitializeSuppliesOrdering, which uses the tooltip created here.
			InitializeToolBar();

            InitializeSuppliesOrdering();

            // The timer is created and wired here but not started. DrawDeviceContent starts it for
            // pages that ask for refreshes, replacing this 5000 ms interval with the page's own
            // value.
            if ( _frameworkTimer == null )
            {
                if ( ( _frameworkTimer = new System.Windows.Forms.Timer() ) != null )
                {
                    lock ( _frameworkTimer )
                    {
                        _frameworkTimer.Tick += new System.EventHandler(RefreshTimerCallback);
                        _frameworkTimer.Interval = 5000;
                    }
                }
            }

			// Initialize the bar control. Last, because selecting the first device draws its page
			// here already when the tree has a handle (Mono creates it when a node expands).
			InitializeDeviceListControl();
            this.RefreshMemory();

        }


        /// <summary>
        /// Callback from the forms timer which is setup when a page is drawn.
        /// The timer is setup to match the timer interval that is given in the
        /// content of a given page.
        /// </summary>
        /// <param name="myObject"></param>
        /// <param name="myEventArgs"></param>
        private void RefreshTimerCallback(Object myObject, EventArgs myEventArgs)
        {
            IPageTimer pageTimerInterface;
            lock ( _frameworkTimer )
            {
                // Stopping before the page work and restarting in the finally block keeps ticks
                // from piling up while ProcessPageTimer runs. The next tick then counts a full
                // interval from when the work ends, and the restart happens even if the page
                // throws.
                _frameworkTimer.Stop();
                try
                {
                    pageTimerInterface = _currentDeviceControl as IPageTimer;
                    if ( pageTimerInterface != null )
                    {
                        this.Cursor = Cursors.WaitCursor;
                        pageTimerInterface.ProcessPageTimer();
                        this.Cursor = Cursors.Default;
                    }
                }
                catch ( Exception )
                {
                    // ignore exceptions here
                }
                finally
                {
                    _frameworkTimer.Start();
                }
            }
        }


        /// <summary>
        /// Recover some memory
        /// </summary>
        public void RefreshMemory()
        {
            int minSet, maxSet;

            // Both limits come from preferences as IntPtr values and are narrowed to 32 bits to
            // match the Int32 parameters of the import below.
            IntPtr minWorkingSet = (IntPtr) Preferences.GetValue("MinWorkingSet");
            minSet = minWorkingSet.ToInt32();
            IntPtr maxWorkingSet = (IntPtr) Preferences.GetValue("MaxWorkingSet");
            maxSet = maxWorkingSet.ToInt32();

            try
            {
                // Waiting for finalizers after the collection lets objects freed by finalizers go
                // before the working set is trimmed. The trim runs only on NT-family Windows.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                if ( Environment.OSVersion.Platform == PlatformID.Win32NT )
                {
                    SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, minSet, maxSet);
                }

            }
            catch (Exception e)
            {
                // A failure here is only logged at debug level and never reaches the caller.
                DebugOutput.WriteLine("AppUtilities.RefreshMemory(): {0}", DebugOutput.logLevels.logDEBUG3, e.Message);
            }
        }

        [DllImport("kernel32.dll")]
        private static extern int SetProcessWorkingSetSize(IntPtr process, Int32 minimumWorkingSetSize, Int32 maximumWorkingSetSize);  

        /// <summary>
        /// Puts all controls within this form into a flattened array
        /// </summary>
        /// <returns></returns>
        private Control[] GetAllControls()
        {
            // Breadth-first walk: the form's direct children come first, and every control appears
            // before its descendants.
            ArrayList cArray = new ArrayList();
            Queue queue = new Queue();
            queue.Enqueue(this.Controls);
            while (queue.Count > 0)
            {
                System.Windows.Forms.Control.ControlCollection ctrls = (System.Windows.Forms.Control.ControlCollection)queue.Dequeue();

                if( ctrls == null )
                    continue;
                if( ctrls.Count == 0 )
                    continue;

                foreach (Control ctrl in ctrls)
                {
                    cArray.Add(ctrl);
                    queue.Enqueue(ctrl.Controls);
                }
            }
            return (Control[])cArray.ToArray(typeof(System.Windows.Forms.Control));
        }

		/// <summary>
		/// Initialize the DeviceListControl
		/// </summary>
		private void InitializeDeviceListControl()
		{
			if ( _startupModules.ContainsKey("Enumeration") )
			{
                _deviceListControl = new DeviceListControl(this, _imgList, _startupModules);
			    _deviceListControl.Dock = DockStyle.Fill;
		    	_deviceListControl.Show();
				deviceListPanel.Controls.Add(_deviceListControl);
			}
		}

        /// <summary>
        /// Initialize the OtherLinksControl
        /// </summary>
        private void InitializeOtherLinksControl()
        {
            _otherLinksControl = new OtherLinksControl(_imgList);
            _otherLinksControl.Dock = DockStyle.Fill;
            _otherLinksControl.Show();    
            otherLinksPanel.Controls.Add(_otherLinksControl);
        }


		/// <summary>
		/// Initializes the toolbar by setting up the tooltips, accessible names
		/// and button tags.
		/// </summary>
		private void InitializeToolBar()
		{
			StringFactory gStrings = (StringFactory) Preferences.GetValue("GlobalStrings");
			_controlToolTip = new ToolTip();
            _controlToolTip.SetToolTip(btnHelp, gStrings.GetString("res_Help") );
            toolBarButtonPrint.ToolTipText = gStrings.GetString("res_print");
            btnHelp.AccessibleName = gStrings.GetString("res_Help");
			toolBarButtonRefresh.ToolTipText = gStrings.GetString("res_refresh");

			// deviceToolbar_ButtonClick casts each clicked button's Tag to ToolBarButtons, so
			// these tags pick the action.
			toolBarButtonPrint.Tag =   ToolBarButtons.Print;     // Print Button
			toolBarButtonRefresh.Tag = ToolBarButtons.Refresh;   // Refresh Button
		}

        /// <summary>
        /// Initializes SuppliesOrdering button.
        /// </summary>
        private void InitializeSuppliesOrdering()
        {
            StringFactory gStrings = (StringFactory)Preferences.GetValue("GlobalStrings");
            btnSuppliesOrdering.Text = gStrings.GetString("res_supplies_ordering");
            btnSuppliesOrdering.AccessibleDescription = gStrings.GetString("res_supplies_ordering_508");
            _controlToolTip.SetToolTip(btnSuppliesOrdering, gStrings.GetString("res_supplies_ordering_dis_tt"));
        }

		/// <summary>
		/// Overriden dispose method
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
            // The timer is stopped and released whether or not disposing is true. It is then
            // nulled so a later call skips this block.
            if ( _frameworkTimer != null )
            {
                lock ( _frameworkTimer )
                {
                    _frameworkTimer.Stop();
                    _frameworkTimer.Dispose();
                }
                _frameworkTimer = null;
            }

            if ( _deviceListControl != null )
            {
                _deviceListControl.Dispose();
            }

            // Trimming runs after the base class has released the child controls so their memory
            // can be reclaimed. ModuleDisposed turns true only after all of this.
            base.Dispose( disposing );
            this.RefreshMemory();
            _moduleDisposed = true;

            // Outside the test harness, disposing the form starts the executable again with
            // /shutdown.
            if ( Preferences.GetValue("TestHarness") == null )
            {
                // Outside the test harness the application is shut down explicitly
                ShutItDownForever();
            } // end testharness
		}


		#region Properties
		/// <summary>
		/// Retrieve the status of the module disposed flag
		/// </summary>
		public bool ModuleDisposed 
		{ 
			get{ return _moduleDisposed; }
		}
		#endregion

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrameworkUIForm));
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.Model = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.topSplitter = new System.Windows.Forms.Splitter();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.deviceListPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.leftControlSeparatorPanel = new System.Windows.Forms.Panel();
            this.otherLinksPanel = new Toolkit.FrameworkTools.RTLPanel();
            this._imgList = new System.Windows.Forms.ImageList(this.components);
            this.leftPanelSplitter = new System.Windows.Forms.Splitter();
            this.titleImageLabel = new System.Windows.Forms.Label();
            this._imgList32 = new System.Windows.Forms.ImageList(this.components);
            this.titleLabel = new System.Windows.Forms.Label();
            this.toolboxMXLabel = new System.Windows.Forms.Label();
            this.hpLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.topPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.topFillPanel = new System.Windows.Forms.Panel();
            this.topFillPanelLabel = new System.Windows.Forms.Label();
            this.topPicturePanel = new System.Windows.Forms.Panel();
            this.topPictureBox = new System.Windows.Forms.PictureBox();
            this.topLeftLabelPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.middleFillPanel = new Toolkit.FrameworkTools.RTLPanel();
            this.pageTitlePanel = new System.Windows.Forms.Panel();
            this.pageTitleLabel = new System.Windows.Forms.Label();
            this.menuPanel = new System.Windows.Forms.Panel();
            this.pnlToolbar = new Toolkit.FrameworkTools.RTLToolBar();
            this.btnSuppliesOrdering = new Toolkit.FrameworkTools.OOVGrayBGButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlSplitMenu = new System.Windows.Forms.Panel();
            this.deviceToolbar = new Toolkit.FrameworkTools.RTLToolBar();
            this.toolBarButtonPrint = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSpacer1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonRefresh = new System.Windows.Forms.ToolBarButton();
            this.pnlSplitMenu2 = new System.Windows.Forms.Panel();
            this.btnHelp = new Toolkit.FrameworkTools.OOVGrayBGButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mainTrayPanel = new Toolkit.FrameworkTools.RTLPanel();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hpLogoPictureBox)).BeginInit();
            this.topPanel.SuspendLayout();
            this.topFillPanel.SuspendLayout();
            this.topPicturePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPictureBox)).BeginInit();
            this.topLeftLabelPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pageTitlePanel.SuspendLayout();
            this.menuPanel.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.mainTrayPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPictureBox
            // 
            resources.ApplyResources(this.headerPictureBox, "headerPictureBox");
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.TabStop = false;
            // 
            // Model
            // 
            resources.ApplyResources(this.Model, "Model");
            // 
            // Status
            // 
            resources.ApplyResources(this.Status, "Status");
            // 
            // topSplitter
            // 
            this.topSplitter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.topSplitter, "topSplitter");
            this.topSplitter.Name = "topSplitter";
            this.topSplitter.TabStop = false;
            // 
            // statusBar
            // 
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            this.statusBar.ShowPanels = true;
            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = System.Drawing.Color.White;
            this.leftPanel.Controls.Add(this.deviceListPanel);
            this.leftPanel.Controls.Add(this.leftControlSeparatorPanel);
            this.leftPanel.Controls.Add(this.otherLinksPanel);
            resources.ApplyResources(this.leftPanel, "leftPanel");
            this.leftPanel.Name = "leftPanel";
            // 
            // deviceListPanel
            // 
            this.deviceListPanel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.deviceListPanel, "deviceListPanel");
            this.deviceListPanel.Name = "deviceListPanel";
            // 
            // leftControlSeparatorPanel
            // 
            resources.ApplyResources(this.leftControlSeparatorPanel, "leftControlSeparatorPanel");
            this.leftControlSeparatorPanel.Name = "leftControlSeparatorPanel";
            // 
            // otherLinksPanel
            // 
            this.otherLinksPanel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.otherLinksPanel, "otherLinksPanel");
            this.otherLinksPanel.Name = "otherLinksPanel";
            // 
            // _imgList
            // 
            this._imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imgList.ImageStream")));
            this._imgList.TransparentColor = System.Drawing.Color.Transparent;
            this._imgList.Images.SetKeyName(0, "");
            this._imgList.Images.SetKeyName(1, "");
            this._imgList.Images.SetKeyName(2, "");
            this._imgList.Images.SetKeyName(3, "");
            this._imgList.Images.SetKeyName(4, "");
            this._imgList.Images.SetKeyName(5, "");
            this._imgList.Images.SetKeyName(6, "");
            this._imgList.Images.SetKeyName(7, "");
            this._imgList.Images.SetKeyName(8, "");
            this._imgList.Images.SetKeyName(9, "");
            this._imgList.Images.SetKeyName(10, "");
            this._imgList.Images.SetKeyName(11, "");
            this._imgList.Images.SetKeyName(12, "");
            this._imgList.Images.SetKeyName(13, "");
            this._imgList.Images.SetKeyName(14, "");
            this._imgList.Images.SetKeyName(15, "");
            this._imgList.Images.SetKeyName(16, "");
            this._imgList.Images.SetKeyName(17, "");
            // 
            // leftPanelSplitter
            // 
            this.leftPanelSplitter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.leftPanelSplitter, "leftPanelSplitter");
            this.leftPanelSplitter.Name = "leftPanelSplitter";
            this.leftPanelSplitter.TabStop = false;
            // 
            // titleImageLabel
            // 
            this.titleImageLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            resources.ApplyResources(this.titleImageLabel, "titleImageLabel");
            this.titleImageLabel.ImageList = this._imgList;
            this.titleImageLabel.Name = "titleImageLabel";
            // 
            // _imgList32
            // 
            this._imgList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imgList32.ImageStream")));
            this._imgList32.TransparentColor = System.Drawing.Color.Transparent;
            this._imgList32.Images.SetKeyName(0, "");
            this._imgList32.Images.SetKeyName(1, "");
            // 
            // titleLabel
            // 
            this.titleLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.titleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.ImageList = this._imgList;
            this.titleLabel.Name = "titleLabel";
            // 
            // toolboxMXLabel
            // 
            this.toolboxMXLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(133)))), ((int)(((byte)(39)))));
            resources.ApplyResources(this.toolboxMXLabel, "toolboxMXLabel");
            this.toolboxMXLabel.ForeColor = System.Drawing.Color.White;
            this.toolboxMXLabel.Name = "toolboxMXLabel";
            this.toolboxMXLabel.DoubleClick += new System.EventHandler(this.toolboxMXLabel_DoubleClick);
            this.toolboxMXLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolboxMXLabel_Paint);
            // 
            // hpLogoPictureBox
            // 
            this.hpLogoPictureBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.hpLogoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hpLogoPictureBox, "hpLogoPictureBox");
            this.hpLogoPictureBox.Name = "hpLogoPictureBox";
            this.hpLogoPictureBox.TabStop = false;
            this.hpLogoPictureBox.Click += new System.EventHandler(this.hpLogoPictureBox_Click);
            this.hpLogoPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.hpLogoPictureBox_Paint);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.topFillPanel);
            this.topPanel.Controls.Add(this.topPicturePanel);
            this.topPanel.Controls.Add(this.topLeftLabelPanel);
            this.topPanel.Controls.Add(this.hpLogoPictureBox);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // topFillPanel
            // 
            this.topFillPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(236)))));
            this.topFillPanel.Controls.Add(this.topFillPanelLabel);
            resources.ApplyResources(this.topFillPanel, "topFillPanel");
            this.topFillPanel.Name = "topFillPanel";
            // 
            // topFillPanelLabel
            // 
            this.topFillPanelLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.topFillPanelLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(133)))), ((int)(((byte)(39)))));
            resources.ApplyResources(this.topFillPanelLabel, "topFillPanelLabel");
            this.topFillPanelLabel.Name = "topFillPanelLabel";
            this.topFillPanelLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.topFillPanelLabel_Paint);
            // 
            // topPicturePanel
            // 
            this.topPicturePanel.BackColor = System.Drawing.Color.White;
            this.topPicturePanel.Controls.Add(this.topPictureBox);
            resources.ApplyResources(this.topPicturePanel, "topPicturePanel");
            this.topPicturePanel.Name = "topPicturePanel";
            // 
            // topPictureBox
            // 
            this.topPictureBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Graphic;
            this.topPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(236)))));
            resources.ApplyResources(this.topPictureBox, "topPictureBox");
            this.topPictureBox.Name = "topPictureBox";
            this.topPictureBox.TabStop = false;
            // 
            // topLeftLabelPanel
            // 
            this.topLeftLabelPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(236)))));
            this.topLeftLabelPanel.Controls.Add(this.toolboxMXLabel);
            resources.ApplyResources(this.topLeftLabelPanel, "topLeftLabelPanel");
            this.topLeftLabelPanel.Name = "topLeftLabelPanel";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.middleFillPanel);
            this.panel1.Controls.Add(this.pageTitlePanel);
            this.panel1.Controls.Add(this.menuPanel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.mainTrayPanel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // middleFillPanel
            // 
            this.middleFillPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.middleFillPanel, "middleFillPanel");
            this.middleFillPanel.Name = "middleFillPanel";
            // 
            // pageTitlePanel
            // 
            this.pageTitlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.pageTitlePanel.Controls.Add(this.pageTitleLabel);
            resources.ApplyResources(this.pageTitlePanel, "pageTitlePanel");
            this.pageTitlePanel.Name = "pageTitlePanel";
            // 
            // pageTitleLabel
            // 
            this.pageTitleLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            resources.ApplyResources(this.pageTitleLabel, "pageTitleLabel");
            this.pageTitleLabel.Name = "pageTitleLabel";
            this.pageTitleLabel.AutoEllipsis = true;
            // 
            // menuPanel
            // 
            this.menuPanel.BackColor = System.Drawing.Color.White;
            this.menuPanel.Controls.Add(this.pnlToolbar);
            resources.ApplyResources(this.menuPanel, "menuPanel");
            this.menuPanel.Name = "menuPanel";
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.pnlToolbar.Controls.Add(this.btnSuppliesOrdering);
            this.pnlToolbar.Controls.Add(this.panel3);
            this.pnlToolbar.Controls.Add(this.pnlSplitMenu);
            this.pnlToolbar.Controls.Add(this.deviceToolbar);
            this.pnlToolbar.Controls.Add(this.pnlSplitMenu2);
            this.pnlToolbar.Controls.Add(this.btnHelp);
            resources.ApplyResources(this.pnlToolbar, "pnlToolbar");
            this.pnlToolbar.Name = "pnlToolbar";
            // 
            // btnSuppliesOrdering
            // 
            this.btnSuppliesOrdering.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnSuppliesOrdering, "btnSuppliesOrdering");
            this.btnSuppliesOrdering.BackColor = System.Drawing.Color.White;
            this.btnSuppliesOrdering.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSuppliesOrdering.ForeColor = System.Drawing.Color.White;
            this.btnSuppliesOrdering.Name = "btnSuppliesOrdering";
            this.btnSuppliesOrdering.UseVisualStyleBackColor = false;
            this.btnSuppliesOrdering.Click += new System.EventHandler(this.btnSuppliesOrdering_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(152)))), ((int)(((byte)(152)))));
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pnlSplitMenu
            // 
            this.pnlSplitMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            resources.ApplyResources(this.pnlSplitMenu, "pnlSplitMenu");
            this.pnlSplitMenu.Name = "pnlSplitMenu";
            // 
            // deviceToolbar
            // 
            this.deviceToolbar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            resources.ApplyResources(this.deviceToolbar, "deviceToolbar");
            this.deviceToolbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.deviceToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonPrint,
            this.toolBarButtonSpacer1,
            this.toolBarButtonRefresh});
            this.deviceToolbar.Divider = false;
            this.deviceToolbar.ImageList = this._imgList;
            this.deviceToolbar.Name = "deviceToolbar";
            this.deviceToolbar.TabStop = true;
            this.deviceToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.deviceToolbar_ButtonClick);
            // 
            // toolBarButtonPrint
            // 
            resources.ApplyResources(this.toolBarButtonPrint, "toolBarButtonPrint");
            // 
            // toolBarButtonSpacer1
            // 
            resources.ApplyResources(this.toolBarButtonSpacer1, "toolBarButtonSpacer1");
            // 
            // toolBarButtonRefresh
            // 
            resources.ApplyResources(this.toolBarButtonRefresh, "toolBarButtonRefresh");
            // 
            // pnlSplitMenu2
            // 
            resources.ApplyResources(this.pnlSplitMenu2, "pnlSplitMenu2");
            this.pnlSplitMenu2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.pnlSplitMenu2.Name = "pnlSplitMenu2";
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.BackColor = System.Drawing.Color.White;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // mainTrayPanel
            // 
            this.mainTrayPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.mainTrayPanel.Controls.Add(this.titleImageLabel);
            this.mainTrayPanel.Controls.Add(this.titleLabel);
            resources.ApplyResources(this.mainTrayPanel, "mainTrayPanel");
            this.mainTrayPanel.Name = "mainTrayPanel";
            // 
            // FrameworkUIForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.leftPanelSplitter);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.topSplitter);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.headerPictureBox);
            this.HelpButton = true;
            this.IsMdiContainer = true;
            this.Name = "FrameworkUIForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hpLogoPictureBox)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topFillPanel.ResumeLayout(false);
            this.topPicturePanel.ResumeLayout(false);
            this.topPicturePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPictureBox)).EndInit();
            this.topLeftLabelPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pageTitlePanel.ResumeLayout(false);
            this.menuPanel.ResumeLayout(false);
            this.menuPanel.PerformLayout();
            this.pnlToolbar.ResumeLayout(false);
            this.mainTrayPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region FrameworkUIform methods

        /// <summary>
        /// Property accessor for _currentDeviceControl
        /// </summary>
        public UserControl CurrentUserControl
        {
            get
            {
                return _currentDeviceControl;
            }
        }

		/// <summary>
		/// Sets the DeviceListControl's tree item based upon the item selected returned
		/// from the tabs.
		/// </summary>
		public void SetListTreeItemSelected(string pageName, string deviceRef)
		{
			// Requires the "Enumeration" startup module, without which _deviceListControl is never
			// created.
			_deviceListControl.SetListTreeItemSelected(pageName, deviceRef);
		}

		/// <summary>
		/// Attempts to switch a page view if the control being displayed in FramworkUIForm 
		/// supports the IPageSwitch interface.
		/// </summary>
		/// <returns> True if the page can be switched, false otherwise.</returns>
		public bool SwitchToNextPage()
		{
			// Controls that don't implement IPageSwitch report true, so a caller can always move
			// on.
			IPageSwitch pageSwitchInterface = _currentDeviceControl as IPageSwitch;

            //Always return true if not IPageSwitch...assume no page need to be switched
            if (pageSwitchInterface == null)
                return true;
            else
                return pageSwitchInterface.SwitchToNextPage();
		}

		/// <summary>
		/// Attempts to retreive an error if the control being displayed in FramworkUIForm 
		/// supports the IDeviceError interface.
		/// </summary>
		/// <returns> The error of the displayed control, null if there is none.</returns>
		public string RetrieveError()
		{
			IDeviceError errorInterface = _currentDeviceControl as IDeviceError;

            if (errorInterface != null)
				return errorInterface.RetrieveError();

			return null;
		}

		/// <summary>
		///  Clears the previous device display contents from the framework UI.
		/// </summary>
		public void ClearPreviousDeviceDisplay()
		{
			// The control is removed from the panel before it is disposed, and the field is
			// cleared so the timer, toolbar and help handlers see no page.
			if (_currentDeviceControl != null)
			{
                middleFillPanel.Controls.Clear();					
                _currentDeviceControl.Dispose();
				_currentDeviceControl = null;
			}
		}

		/// <summary>
		/// Loads a title based upon the icon and device text.
		/// </summary>
		public void SetDeviceTitle(string title, int imageIndex, string pageName)
		{
			titleLabel.Text = title;
			titleImageLabel.ImageIndex = imageIndex;
			pageTitleLabel.Text = pageName;
		}
        
        /// <summary>
		/// Configures FrameworkUIForm's UI in summary mode.
		/// </summary>
		public void DrawAllPrintersContent()
        {
            lock ( _frameworkTimer )
            {
                // The summary page takes no timer ticks, so the timer is stopped here and not
                // restarted.
                _frameworkTimer.Stop();
            }

            if ( _devEnumList != null )
            {
                _currentDeviceControl = new AllPrinterSummary(_deviceListControl, _imgList, _devEnumList);
                // Cleared before HandleToolBarItems, which disables supplies ordering when no
                // single device is current.
                _currentDevice = null;

                _otherLinksControl.setCurrentDevice(_currentDevice);

			    HandleToolBarItems(_currentDeviceControl);

			    _currentDeviceControl.Dock = System.Windows.Forms.DockStyle.Fill;
		    	_currentDeviceControl.Show();
                
			    middleFillPanel.Controls.Clear();
				middleFillPanel.Controls.Add(_currentDeviceControl);
            } // end _devEnumList != null
		}

        /// <summary>
        /// Checks to see if the device and page require a password check before
        /// proceeding to show the user the page.
        /// </summary>
        /// <param name="devRef">The active device</param>
        /// <param name="page">The current page</param>
        /// <returns>TRUE = ok to proceed; FALSE = user canceled; try again</returns>
        public bool IsPasswordValid( string devRef, PageType page )
        {
            if ( page.PasswordPage != null )
            {
                // Only pages with a PasswordPage are checked, and devRef must name a device in the
                // enumeration list.
                ClientDevice device = _devEnumList[devRef] as ClientDevice;

                ViewProcessor viewProc = ( ViewProcessor ) device[ "ViewProcessor" ];

                if ( !viewProc.CheckPassword( page ) )
                {
                    return false;
                }
            }
            return true;
        } // end IsPasswordValid
        
        
		/// <summary>
		/// Configures FrameworkUIForm's UI in device content mode.  DrawDeviceContent() will call
		/// the content's Update method to provide new data to display.
		/// </summary>
		public string DrawDeviceContent(string devRef, string contentRef, string pageName)
		{
			string lastError= null;

            lock ( _frameworkTimer )
            {
                _frameworkTimer.Stop();
            }

            
            this.Cursor = Cursors.WaitCursor;

			ClientDevice device = _devEnumList[devRef] as ClientDevice;
            if ( device != null )
            {
                // Set before the page is handled so HandlePageControl can take the title from the
                // model and HandleToolBarItems can enable supplies ordering.
                _currentDevice = device;
                ViewProcessor viewProc = (ViewProcessor)device["ViewProcessor"];

                UserControl page = (UserControl)viewProc.GetPageObject(contentRef);

                if ( page != null )
                {
                    IDeviceError errInterface = page as IDeviceError;
					if( errInterface != null )
					{
						lastError = errInterface.RetrieveError();

						if( lastError != null  ) 
						{ // Don't show errors if no connection
							if ( _currentDevice.HasDeviceEstablishedConnection )
							{
								// RetrieveError must return a decimal integer string here, because
								// Int32.Parse throws on anything else. Without an established
								// connection the error is only returned to the caller, not shown.
								ErrorManager.ShowAndLogError( Int32.Parse( lastError ), device.Model );
							}
						}
						else
						{
							// The page replaces the current display only when it reports no error;
							// otherwise the previous page stays shown.
							HandlePageControl( page, pageName );
						}
					}
					else
					{
						HandlePageControl( page, pageName );
					}
                    // Now that the page is handled see if there is a timer associated
                    // with it which refreshes some of the status when it is displayed.

                    PageType pageType = viewProc.GetPage(contentRef);
                    // A Windows Forms timer rejects an interval of zero or less, so only pages
                    // with a positive timerInterval restart it. Otherwise it stays stopped from
                    // the start of this method.
                    if ( pageType != null && pageType.Content.timerInterval > 0 )
                    {
                        lock ( _frameworkTimer )
                        {
                            _frameworkTimer.Interval = pageType.Content.timerInterval;
                            _frameworkTimer.Start();
                        }
                    }
                } // end ( page != null )
                else
                {
					// "000" parses to error number 0 for ErrorManager. The caller sees any
					// non-null return as a failure.
					lastError = "000";
                    ErrorManager.ShowAndLogError( Int32.Parse(lastError), device.Model );
                }
                // The other-links pane follows the device only when the page loaded with no error.
                if ( lastError == null )
                {
                    this._otherLinksControl.setCurrentDevice(this._currentDevice);
                }
            } // end device != null
            else
            {
				lastError = "000";
                ErrorManager.ShowAndLogError( Int32.Parse(lastError), pageName );
            }
            this.Cursor = Cursors.Default;

			return lastError;
		}

        /// <summary>
        /// Expects _currentDevice to be set, since its model becomes the title shown with image 2
        /// of _imgList.
        /// </summary>
        protected void HandlePageControl( UserControl pageCtrl, string pageName )
        {
            // Refresh of the device, title and a button state update
			SetDeviceTitle(_currentDevice.Model, 2, pageName);
			HandleToolBarItems(pageCtrl);

			_currentDeviceControl = pageCtrl;
            _currentDeviceControl.Dock = DockStyle.Fill;
			_currentDeviceControl.Show();
            middleFillPanel.Controls.Clear();
            middleFillPanel.Controls.Add(_currentDeviceControl);
        } // end HandlePageControl

        /// <summary>
        /// Toggles the state of certain toolbar items if the content supports the respective interface.
        /// </summary>
        /// <param name="page"></param>
        protected void HandleToolBarItems(UserControl page)
        {
			// Each button is enabled exactly when the page implements the matching interface, and
			// the click handlers check the same interfaces again.
			IRefreshable refreshable = page as IRefreshable;
			if(refreshable != null)
			{
				toolBarButtonRefresh.Enabled = true;
			}
			else
			{
                toolBarButtonRefresh.Enabled = false;
			}

			IPrintablePage printablePage = page as IPrintablePage;
			if(printablePage != null)
			{
				toolBarButtonPrint.Enabled = true;
			}
			else
			{
				toolBarButtonPrint.Enabled = false;
			}

            INeedsHelp needsHelpPage = page as INeedsHelp;
            if(needsHelpPage != null)
            {
                btnHelp.Enabled = true;
            }
            else
            {
                btnHelp.Enabled = false;
            }

            StringFactory gStrings = (StringFactory)Preferences.GetValue("GlobalStrings");

            // Supplies ordering is enabled only when the preference allows it and a single device
            // is current. The tooltip switches along with the state.
            if ((bool)Preferences.GetValue("ShopForSuppliesNotification"))
            {
                if (_currentDevice != null)
                {
                    btnSuppliesOrdering.Enabled = true;
                    _controlToolTip.SetToolTip(btnSuppliesOrdering, gStrings.GetString("res_supplies_ordering_tt"));
                }
                else
                {
                    btnSuppliesOrdering.Enabled = false;
                    _controlToolTip.SetToolTip(btnSuppliesOrdering, gStrings.GetString("res_supplies_ordering_dis_tt"));
                }

            }
            else
            {
                btnSuppliesOrdering.Enabled = false;
                _controlToolTip.SetToolTip(btnSuppliesOrdering, gStrings.GetString("res_supplies_ordering_dis_tt"));
            }
        }

        /// <summary>
        /// Handles Paint event for toolboxMXLabel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolboxMXLabel_Paint(object sender, PaintEventArgs e)
        {
            // Handle colors for left navigation header here.
            string k = (string)Preferences.GetValue("mastHeadLight_RGB");
            // The preference holds "red,green,blue" decimal values, so "41,133,39" becomes
            // Color.FromArgb(41, 133, 39). Fewer than three parts, or a value outside 0 to 255,
            // throws.
            string[] v = k.Split(',');
            if (_useGradientHeaders)
            {
                string j = (string)Preferences.GetValue("mastHeadDark_RGB");
                string[] x = j.Split(',');

                Rectangle rect = toolboxMXLabel.ClientRectangle;
                // Vertical mode runs from the light color at the top to the dark color at the
                // bottom. The label text is drawn over it in 20 point bold white, centered
                // vertically.
                using (LinearGradientBrush br = new LinearGradientBrush(rect, Color.FromArgb(Int32.Parse(v[0]), Int32.Parse(v[1]), Int32.Parse(v[2])), Color.FromArgb(Int32.Parse(x[0]), Int32.Parse(x[1]), Int32.Parse(x[2])), LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(br, rect);
                    using (SolidBrush sb = new SolidBrush(Color.White))
                    {
                        using (Font typeface = new Font("Microsoft Sans Serif", 20f, FontStyle.Bold))
                        {
                            StringFormat stringFormat = new StringFormat();
                            stringFormat.LineAlignment = StringAlignment.Center;

                            e.Graphics.DrawString(toolboxMXLabel.Text, typeface, sb, rect, stringFormat);
                        }
                    }
                }
            }
            else
            {
                // Without gradients the header just takes the light color as its background.
                toolboxMXLabel.BackColor = Color.FromArgb(Int32.Parse(v[0]), Int32.Parse(v[1]), Int32.Parse(v[2]));
            }
        }

        /// <summary>
        /// Event handler method called on the paint event of topFillPanelLabel
        /// </summary>
        private void topFillPanelLabel_Paint(object sender, PaintEventArgs e)
        {
            // Handle colors for left navigation header here.
            string k = (string)Preferences.GetValue("mastHeadLight_RGB");
            string[] v = k.Split(',');
            if (_useGradientHeaders)
            {
                string j = (string)Preferences.GetValue("mastHeadDark_RGB");
                string[] x = j.Split(',');

                Rectangle rect = topFillPanelLabel.ClientRectangle;
                using (LinearGradientBrush br = new LinearGradientBrush(rect, Color.FromArgb(Int32.Parse(v[0]), Int32.Parse(v[1]), Int32.Parse(v[2])), Color.FromArgb(Int32.Parse(x[0]), Int32.Parse(x[1]), Int32.Parse(x[2])), LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(br, rect);
                }
            }
            else
            {
                topFillPanelLabel.BackColor = Color.FromArgb(Int32.Parse(v[0]), Int32.Parse(v[1]), Int32.Parse(v[2]));
            }
        }

        /// <summary>
        /// Event handler method called on the paint event of hpLogoPictureBox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hpLogoPictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Handle colors for left navigation header here.
            string k = (string)Preferences.GetValue("mastHeadLight_RGB");
            string[] v = k.Split(',');
            if (_useGradientHeaders)
            {
                string j = (string)Preferences.GetValue("mastHeadDark_RGB");
                string[] x = j.Split(',');

                Rectangle rect = hpLogoPictureBox.ClientRectangle;
                using (LinearGradientBrush br = new LinearGradientBrush(rect, Color.FromArgb(Int32.Parse(v[0]), Int32.Parse(v[1]), Int32.Parse(v[2])), Color.FromArgb(Int32.Parse(x[0]), Int32.Parse(x[1]), Int32.Parse(x[2])), LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(br, rect);
                    // The logo image is drawn over the gradient, scaled to the whole client
                    // rectangle.
                    e.Graphics.DrawImage(hpLogoPictureBox.Image, rect);
                }
            }
            else
            {
                hpLogoPictureBox.BackColor = Color.FromArgb(Int32.Parse(v[0]), Int32.Parse(v[1]), Int32.Parse(v[2]));
            }
        }

        /// <summary>
        /// Method called on the ButtonClick event of the device toolbar.
        /// </summary>
        private void deviceToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolBarButtons button = (ToolBarButtons)e.Button.Tag;

            switch (button)
            {
                case ToolBarButtons.Print:
                    IPrintablePage printablePage = _currentDeviceControl as IPrintablePage;
                    if (printablePage != null)
                    {
                        printablePage.PrintPage();
                    }
                    break;

                case ToolBarButtons.Refresh:
                    IRefreshable refreshablePage = _currentDeviceControl as IRefreshable;
                    if (refreshablePage != null)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        refreshablePage.RefreshSettings();
                        this.Cursor = Cursors.Default;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Event handler method called on the Click event.
        /// </summary>
        private void btnSuppliesOrdering_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentDevice != null)
                {
                    // The control is created without keeping a reference; any exception it throws
                    // is shown in a message box.
                    new SuppliesOrderingControl(_currentDevice);
                }
            }
            catch (Exception exep)
            {
                MessageBox.Show(exep.Message);
            }
        }

        /// <summary>
        /// Method called on the Click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Passthru to the registered content
            INeedsHelp needsHelpPage = _currentDeviceControl as INeedsHelp;
            if (needsHelpPage != null)
            {
                needsHelpPage.DisplayHelp();
            }
        }

        /// <summary>
        /// Method called on the Click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hpLogoPictureBox_Click(object sender, EventArgs e)
        {
            AboutDialog dlg = new AboutDialog();
            
            if ( _devEnumList != null )
            {
                dlg.setDeviceList( _devEnumList );
            }
            
            dlg.ShowDialog();
        }

        /// <summary>
        /// Event handler method called on the DoubleClick event.
        /// </summary>
        private void toolboxMXLabel_DoubleClick(object sender, EventArgs e)
        {
            // The full error test runs only when debug output is enabled.
            bool showPopUps = DebugOutput.IsDebugEnabled();
            if ( showPopUps )
            {
                ErrorManager.TestAllErrors();
            }
        }

        /// <summary>
        /// Shuts the application down by starting its own executable with the
        /// /shutdown argument when the framework form is shutting down.
        /// </summary>
        public void ShutItDownForever()
        {
            // Shut it down now.
            Process thisProc = Process.GetCurrentProcess();
            // Modules[0] is the main module, so its FileName is the path of the running
            // executable. Close only frees the process handle and does not end this process.
            ProcessModule thisModule = thisProc.Modules[0];
            string name = (string)thisModule.FileName;
            thisProc.Close();
            thisProc = null;
			Process newProc = new Process();
			newProc.StartInfo.FileName = name;
			newProc.StartInfo.Arguments = "/shutdown";
			newProc.Start();
        }

		#region Enumerators
		/// <summary>
		/// ToolBar button tag.
		/// </summary>
		enum ToolBarButtons
		{
			Print,         // Print toolbar button action
			Refresh        // Refresh toolbar button action
		};
		#endregion

		#endregion

	} // end FrameworkUIForm
	#endregion
} // end Toolkit.FrameworkUI
