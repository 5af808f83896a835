/*
 * Runs a single-instance Windows Forms background process that hosts usage tracking. Startup takes
 * a machine-wide mutex and builds a MarsWrapper. When the COM object exists, it creates a MarsHost
 * and runs a message loop with a half-hourly timer. On each tick, MarsHost reads opt-in data from
 * an ini file or the registry and checks it against the tracked devices. If none are connected and
 * opted in, it ends the loop. A later launch with /stop or -stop, forwarded by the single-instance
 * machinery, also ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using HPDebug = Com.HP.App.HPTools.HPDebug;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.Win32;
using Com.HP.App.HPTools;
using System.IO;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using Toolkit.AppTools;

namespace Com.HP.PLS.UsageTracking.PE
{
    internal class App : WindowsFormsApplicationBase
    {
        #region Members

        /// <summary>
        /// The Global\ prefix puts the mutex in the machine-wide namespace, so one instance runs
        /// across all user sessions, not just per session.
        /// </summary>
        private const string _mutexName = @"Global\hppusg-7CD68B4A-5EE4-4994-9EEA-FCAD29C6E74F";

        private MarsHost _host;
        private Timer _mainTimer;

        #endregion Members

        #region Methods

        [STAThread]
        private static void Main(String[] args)
        {
            try
            {
                // Run blocks until the application ends; any exception escaping startup or the
                // message loop is logged here instead of crashing the process.
                new App().Run(args);
            }
            catch (Exception e)
            {
                HPDebug.DebugOutput.WriteLine("Unknown exception in Main: {0}", 1, e.Message);
            }
        }

        private App()
        {
            // A second launch in the same context is forwarded to OnStartupNextInstance of this
            // running instance rather than starting its own.
            this.IsSingleInstance = true;
        }

        /// <summary>
        /// Returns true on the first argument equal to /stop or -stop, ignoring case; an empty
        /// argument list gives false.
        /// </summary>
        private static Boolean HasStopRequest(IEnumerable<String> args)
        {
            Boolean shouldStop = false;

            foreach (String arg in args)
            {
                if (arg.Equals("/stop", StringComparison.OrdinalIgnoreCase) ||
                    arg.Equals("-stop", StringComparison.OrdinalIgnoreCase))
                {
                    shouldStop = true;
                    break;
                }
            }

            return shouldStop;
        }



        /// <summary>
        /// A stop request that reaches this method means no instance was running, so it is just
        /// logged.
        /// </summary>
        protected override Boolean OnStartup(StartupEventArgs eventArgs)
        {
            if (!HasStopRequest(eventArgs.CommandLine))
            {
                Boolean isMutexOpened = false;

                // The out flag is true only when this call created the mutex and so owns it. The
                // mutex is held for the whole of Application.Run below and released when that loop
                // ends and the using block exits.
                using (Mutex mutex = new Mutex(true, _mutexName, out isMutexOpened))
                {
                    if (isMutexOpened)
                    {
                        MarsWrapper marsWrapper = new MarsWrapper();

                        if (marsWrapper.IsValid)
                        {
                            _host = new MarsHost(marsWrapper);
                            _mainTimer = new Timer();
                            // 1800 seconds, so the exit check runs every 30 minutes.
                            _mainTimer.Interval = (1800 * 1000);
                            _mainTimer.Tick += new EventHandler(OnMainTimer);
                            _mainTimer.Start();
                            // Blocks here running the message loop until Application.Exit is
                            // called from the timer or a stop request.
                            Application.Run();
                        }
                        else
                        {
                            HPDebug.DebugOutput.WriteLine("Market Research is not installed, exiting application", 1);
                        }
                    }
                    else
                    {
                        HPDebug.DebugOutput.WriteLine("Ignoring second application instance from another user", 2);
                    }
                }
            }
            else
            {
                HPDebug.DebugOutput.WriteLine("Ignoring stop request, first application instance", 2);
            }

            // Returning false tells the application base not to continue its own startup, since
            // all work has already run inside the loop above.
            return false;
        }

        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
        {
            base.OnStartupNextInstance(eventArgs);

            if (HasStopRequest(eventArgs.CommandLine))
            {
                HPDebug.DebugOutput.WriteLine("Received stop request, exiting application", 2);
                // Ends the message loop in the first instance, which lets OnStartup leave its
                // using block and release the mutex.
                Application.Exit();
            }
            else
            {
                HPDebug.DebugOutput.WriteLine("Ignoring second application instance", 2);
            }
        }

        private void OnMainTimer(Object sender, EventArgs e)
        {
            if (_host.ShouldExit())
            {
                HPDebug.DebugOutput.WriteLine("Not tracking any devices, exiting application", 2);
                Application.Exit();
            }
        }

        #endregion
    }





    public class MarsHost
    {
        #region Constructors

        /// <summary>
        /// Uses the default root directory worked out by SetPrefs.
        /// </summary>
        public MarsHost(IMarsWrapper marsWrapper)
        {
            Initialize(null, marsWrapper);
        }

        public MarsHost(String path, IMarsWrapper marsWrapper)
        {
            Initialize(path, marsWrapper);
        }

        #endregion

        #region Methods, Private

        private IMarsWrapper _marsWrapper;
        private UsageTrackingManager _utMgr;
        private String _winRunKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// SetPrefs runs first, so the preference values are in place before InitializeTrackers is
        /// called. Only COM exceptions are caught and logged, which can leave the trackers partly
        /// set up. Other exceptions, such as the missing-directory error from SetPrefs, reach the
        /// caller.
        /// </summary>
        private void Initialize(String path, IMarsWrapper marsWrapper)
        {
            try
            {
                _marsWrapper = marsWrapper;
                _utMgr = new UsageTrackingManager();
                SetPrefs(path);
                _utMgr.InitializeTrackers(_marsWrapper);
                AppUtilities.RefreshMemory();
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                HPDebug.DebugOutput.WriteLine("COM Exception caught - {0}", 1, e.Message);
            }
        }

        /// <summary>
        /// Counts a proxy once per matching opt-in entry. An entry counts only if it is opted in
        /// and its folder contains "HP UT LEDM".
        /// </summary>
        private Boolean IsOptedInAndConnected(OptInLoader loader, List<TrackerProxy> proxies)
        {
            // The result is true exactly when the count ends above zero. For example, with two
            // connected proxies and one matching opted-in entry whose folder holds that text, the
            // count is 1 and the result true. Disconnected proxies are skipped without checking
            // the entries.
            Boolean result = false;
            UInt32 numberIsOptedInAndConnected = 0;

            foreach (TrackerProxy proxy in proxies)
            {
                if (proxy.ClientDevice.IsConnected)
                {
                    foreach (OptInLoader.OptInInformation oi in loader.Items)
                    {
                        if (proxy.InstanceID == oi.InstanceID)
                        {
                            // Contains is an ordinal, case-sensitive match on the folder text.
                            if ((oi.IsOptedIn) && (oi.DataFolder.Contains("HP UT LEDM")))
                            {
                                result = true;
                                numberIsOptedInAndConnected++;
                            }
                        }
                    }
                }
            }
            HPDebug.DebugOutput.WriteLine("{0} supported devices of are opted in and connected", 1, (Object)numberIsOptedInAndConnected);
            return result;
        }

        private static void SetPrefs(String path)
        {
            if (path == null)
            {
                // With no path given, the root is the parent of the executable's folder. For
                // example, a program started as \A\bin\app.exe gives \A\bin, then \A. If that
                // folder has no parent, the folder itself is used.
                path = Path.GetDirectoryName((Environment.GetCommandLineArgs()[0]));

                if (String.IsNullOrEmpty(path))
                {
                    path = Directory.GetCurrentDirectory();
                }

                DirectoryInfo parent = new DirectoryInfo(path).Parent;

                if (parent != null)
                {
                    path = parent.FullName;
                }
            }

            // An explicit path must exist; the default path is checked the same way.
            if (!Directory.Exists(path))
            {
                throw new HPUsageTrackingException("The directory - {0} - does not exist.", path);
            }

            // Directory elements are set before the manifest is loaded into Preferences.
            Preferences.SetValue("RootDirectory", path);
            Preferences.SetValue("DefaultsDirectory", Path.Combine(path, "defaults"));
            Preferences.SetValue("ProductsDirectory", Path.Combine(path, "products"));
            Preferences.LoadXmlManifestValueList(path);

            // The device list's string mappers read the string table; a system that names no
            // language gets English, as in the toolbox.
            String locale = CultureInfo.CurrentUICulture.Name;
            Preferences.SetValue("GlobalStrings", new StringFactory("GlobalStrings", locale.Length > 0 ? locale : "en-US"));
        }

        #endregion Methods, Private

        #region Methods

        /// <summary>
        /// The ini file under the common application data folder, in HP\Mars, wins when present;
        /// otherwise opt-in data is read from the registry.
        /// </summary>
        public Boolean ShouldExit()
        {
            String iniLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "HP", "Mars", "usg.ini");
            OptInLoader loader = null;

            // Initialize loader
            if (File.Exists(iniLocation))
            {
                loader = new IniFileOptInLoader(iniLocation);
            }
            else
            {
                loader = new RegistryOptInLoader();
            }

            return ShouldExit(loader, _utMgr.TrackerProxies);
        }

        /// <summary>
        /// Defaults to exit, so the process stays only while Mars is available and at least one
        /// tracked device is connected and opted in. When Mars is missing, Disable is also called
        /// so the startup entry is removed.
        /// </summary>
        private Boolean ShouldExit(OptInLoader loader, List<TrackerProxy> proxies)
        {
            Boolean result = true;

            if (_marsWrapper.IsValid)
            {
                if (IsOptedInAndConnected(loader, proxies))
                {
                    result = false;
                }
            }
            else
            {
                HPDebug.DebugOutput.WriteLine("Market Research is not installed", 1);
                Disable();
            }

            AppUtilities.RefreshMemory();

            return result;
        }

        /// <summary>
        /// Registry path, under the local machine hive, that Disable opens for writing; it can be
        /// changed before calling Disable.
        /// </summary>
        public String WinRunKeyName
        {
            get { return _winRunKeyName; }
            set { _winRunKeyName = value; }
        }

        #endregion Methods

        #region Other Methods

        /// <summary>
        /// Removes the HPUsageTrackingLEDM value from the Run key so the process is no longer
        /// launched at startup. Any failure is logged rather than thrown, including a missing value
        /// or lacking write access to the local machine hive.
        /// </summary>
        public void Disable()
        {
            HPDebug.DebugOutput.WriteLine("Disable Usage Tracking", 1);

            try
            {
                using (RegistryKey runKey = Registry.LocalMachine.OpenSubKey(WinRunKeyName, true))
                {
                    if (null != runKey)
                    {
                        runKey.DeleteValue("HPUsageTrackingLEDM");
                        runKey.Close();
                    }
                }
            }
            catch (Exception e)
            {
                HPDebug.DebugOutput.WriteLine("Exception disabling Usage Tracking: {0}", 1, e.Message);
            }
        }
        #endregion
    }
}
