/*
 * Creates the main framework window as a startup module and keeps it reachable for later calls.
 * InitializeModule builds a FrameworkUIForm from the shared module table, remembers that table and
 * shows the form. ReInitializeModule uses the remembered table to rebuild the form once the old
 * one has been disposed. ModifyRunningOptions raises the existing window and can jump to a page
 * for a device, and ShutDown closes the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Toolkit.AppTools;

namespace Toolkit.FrameworkUI
{
  public class InitFrameworkUI : IStartupModule, IModifyRunningOptions
  {
    private FrameworkUIForm m_mainForm;
		Hashtable m_modules;
   
    #region PInvokes

    [DllImport("User32.DLL")]
    public static extern bool SetForegroundWindow(
      IntPtr hWnd // handle to window
      );


    [DllImport("User32.DLL")]
    public static extern bool ShowWindowAsync(
      IntPtr hWnd, // handle to window

      int nCmdShow   // show state
      );
    [DllImport("User32.DLL")]
    public static extern bool IsIconic(
      IntPtr hWnd // handle to window
      );

    private const int SW_HIDE = 0;
    private const int SW_SHOWNORMAL = 1;
    private const int SW_SHOWMINIMIZED = 2;
    private const int SW_SHOWMAXIMIZED = 3;
    private const int SW_SHOWNOACTIVATE = 4;
    /// <summary>
    /// The only show state used here; it un-minimizes the window before it is brought to the
    /// foreground.
    /// </summary>
    private const int SW_RESTORE = 9;
    private const int SW_SHOWDEFAULT = 10;


    #endregion

    public InitFrameworkUI()
    {
      m_mainForm = null;
			m_modules = null;
    }
    
    public FrameworkUIForm FrameworkUI 
    {
      get
      {
        return m_mainForm;
      }
    }

    public void OnFormClosing(object sender, FormClosingEventArgs e)
    {
    }//OnFormClosing
		/// <summary>
		/// Returns false while no form exists, so a module that was never started does not count as
		/// disposed.
		/// </summary>
		public virtual bool ModuleDisposed
		{
			get
			{
        // if there is a form then ask the form if it is disposed.
        if (m_mainForm == null) return false;

        return m_mainForm.ModuleDisposed;
			}
		}
    
    public virtual bool StartIfStopped
    {
      get
      {
        return true;
      }
    }
    
    public virtual void InitializeModule(Hashtable modules)
    {
			// Kept so ReInitializeModule can build a new form with the same modules later.
			m_modules = modules;
      m_mainForm = new FrameworkUIForm(modules);      
      m_mainForm.FormClosing += new FormClosingEventHandler(OnFormClosing);

        m_mainForm.Show();

    }//InitializeModule

		public virtual void ReInitializeModule()
    {
			// Rebuilds only a form that was created and then disposed; with no form at all nothing
			// happens.
			if (m_mainForm != null && m_mainForm.ModuleDisposed)
     {
        m_mainForm = new FrameworkUIForm(m_modules);      
       m_mainForm.FormClosing += new FormClosingEventHandler(OnFormClosing);
   
       m_mainForm.Show();
     }

    }//ReInitializeModule

    public virtual void ModifyRunningOptions(string[] args)
    {
      // check for the pageName and device name arguments in order to go to the corresponding
      // page for the corresponding printer
      string devName = String.Empty;
      string  pageName = String.Empty;

			if (m_mainForm != null)
			{

				try
				{
				// A minimized window is restored first and then brought forward.
				if (IsIconic(m_mainForm.Handle))
				{
					ShowWindowAsync(m_mainForm.Handle, SW_RESTORE);
				}

				SetForegroundWindow(m_mainForm.Handle);
				}
				catch (TypeLoadException)
				{
					// User32 or its entry point missing (Mono on Linux): the form restores and activates itself
					if (m_mainForm.WindowState == FormWindowState.Minimized)
						m_mainForm.WindowState = FormWindowState.Normal;
					m_mainForm.BringToFront();
					m_mainForm.Activate();
				}
    
        // Any argument that contains the key is split on '=' and the second piece is kept, so
        // "pageName=Status" gives "Status"; a later match overwrites an earlier one.
        foreach(string arg in args)
        {
          if ( arg.IndexOf("pageName=") != -1 )
          {
            char[] sep1 = {'='};
            string[] parsed = arg.Split(sep1);

            pageName = parsed[1].Trim();
          }

          if ( arg.IndexOf("device=") != -1 )
          {
            char[] sep2 = {'='};
            string[] parsed = arg.Split(sep2);

            devName = parsed[1].Trim();
          }
      
        }//foreach

        // Both values are needed before a tree item is selected; with only one of them the window
        // is just raised.
        if (!pageName.Equals(String.Empty) && !devName.Equals(String.Empty) )
        {
          m_mainForm.SetListTreeItemSelected(pageName, devName);
        }
      }
    }//ModifyRunningOptions

		public virtual void ShutDown()
		{
			m_mainForm.Close();
		}
 }//class InitFrameworkUI
}
