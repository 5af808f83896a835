using System;
using System.Windows.Forms;
using Toolkit.FrameworkTools;

namespace Toolkit.SystemTrayIcon {
    #region SystemTrayIcon EventArgs

    /// <summary>
    /// Provides data for the notification state changed event.
    /// </summary>
    public class SystemTrayNotificationEventArgs : EventArgs {
        /// <summary>
        /// Set once in the constructor and exposed read-only.
        /// </summary>
        SystemTrayNotificationEventType state;

        /// <summary>
        /// Initialize a new instance of SystemTrayNotificationEventArgs.
        /// </summary>
        /// <param name="state"></param>
        public SystemTrayNotificationEventArgs(
            SystemTrayNotificationEventType state) {
            this.state = state;
        }

        /// <summary>
        /// Gets the current state of the notification icon..
        /// </summary>
        public SystemTrayNotificationEventType State {
            // Returns the value passed at construction.
            get {
                return state;
            }
        }
    }

    #endregion	
}
