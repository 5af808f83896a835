using System;
using HPServiceCommunicator;

namespace CyvoNex
{
    /// <summary>
    /// An application bound to the device service: the events of its devices are handed to the
    /// callback it bound with.
    /// </summary>
    public class ClientInfo
    {
        private Action<EventingPacket> _notify;

        public ClientInfo(Action<EventingPacket> notify)
        {
            _notify = notify;
        }

        /// <summary>
        /// Hands the EventingPacket given as state to the client (a WaitCallback).
        /// </summary>
        public void KickNotificationFromService(object state)
        {
            _notify((EventingPacket)state);
        }
    }
}
