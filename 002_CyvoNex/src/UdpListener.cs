/*
 * Keeps one listener for the whole process, reached through Instance, that ties network devices to
 * incoming UDP kicks. The first registration opens the socket and starts its receiving thread;
 * removing the last device closes the socket, which ends that thread through the exception the
 * blocked Receive then throws. The device list and the socket field are only changed under the
 * lock on the list.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using HPDebug = Com.HP.App.HPTools.HPDebug;

namespace CyvoNex
{
    public interface IUdpListener
    {
        void RegisterUdpListener(HPDevice device);
        void UnregisterUdpListener(HPDevice device);
    }

    /// <summary>
    /// The one UDP socket (port 3911, the service's event port) on which network devices send their
    /// event kicks: a datagram from the address of a registered device makes that device process its
    /// events. The socket is open while at least one device is registered.
    /// </summary>
    public class UdpListener : IUdpListener
    {
        private const int KickPort = 3911;

        private static UdpListener _instance = new UdpListener();

        private ArrayList _devices = new ArrayList();
        private UdpClient _socket;

        public static IUdpListener Instance()
        {
            return _instance;
        }

        public void RegisterUdpListener(HPDevice device)
        {
            lock (_devices)
            {
                if (_socket == null)
                {
                    UdpClient socket = new UdpClient();
                    // Set before Bind, because address reuse only affects the bind that follows
                    // it.
                    socket.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    socket.Client.Bind(new IPEndPoint(IPAddress.Any, KickPort));
                    _socket = socket;
                    Thread listening = new Thread(Listen);
                    listening.IsBackground = true;
                    // The socket is passed as state, so the thread keeps reading the socket it was
                    // started for even after the field is cleared or replaced.
                    listening.Start(socket);
                }
                // A device registered twice is held once, so a single unregistration removes it.
                if (!_devices.Contains(device))
                    _devices.Add(device);
            }
        }

        public void UnregisterUdpListener(HPDevice device)
        {
            lock (_devices)
            {
                // Removing a device that is not in the list changes nothing.
                _devices.Remove(device);
                if (_devices.Count == 0 && _socket != null)
                {
                    _socket.Close();
                    _socket = null;
                }
            }
        }

        private void Listen(object state)
        {
            UdpClient socket = (UdpClient)state;
            try
            {
                while (true)
                {
                    IPEndPoint sender = null;
                    socket.Receive(ref sender);
                    lock (_devices)
                    {
                        foreach (HPDevice device in _devices)
                        {
                            if (device.Host == sender.Address.ToString())
                                ThreadPool.QueueUserWorkItem(Kick, device);
                        }
                    }
                }
            }
            catch (SocketException)
            {
                // the socket was closed
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private static void Kick(object device)
        {
            try
            {
                ((HPDevice)device).ProcessEvents();
            }
            catch (Exception e)
            {
                // The exception is caught and logged here, so a failing device does not end the
                // thread-pool thread or the process.
                HPDebug.DebugOutput.WriteLine("UdpListener: processing the events of {0} failed: {1}", 1, ((HPDevice)device).PortName, e.Message);
            }
        }
    }
}
