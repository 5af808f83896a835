using System;
using System.IO;
using Com.HP.App.HPToolkit.HPStreams;
using HPDebug = Com.HP.App.HPTools.HPDebug;

namespace CyvoNex
{
    /// <summary>
    /// Waits on a USB device's stream for interrupts and tells each one through LEDMUSBEventDelEvent.
    /// It runs in a domain of its own; polling ends when the stream ends or cannot be opened.
    /// </summary>
    public class InterruptEventPoller : MarshalByRefObject
    {
        public delegate void LEDMUSBEventDel();

        public event LEDMUSBEventDel LEDMUSBEventDelEvent;

        private string _portName;

        public InterruptEventPoller(string portName)
        {
            _portName = portName;
        }

        public void PollForInterruptEvent()
        {
            try
            {
                using (Stream usb = IntPtr.Size == 8 ? new CompositeStream64(_portName) : new CompositeStream(_portName))
                {
                    byte[] interrupt = new byte[64];
                    while (usb.Read(interrupt, 0, interrupt.Length) > 0)
                    {
                        if (LEDMUSBEventDelEvent != null)
                            LEDMUSBEventDelEvent();
                    }
                }
            }
            catch (IOException e)
            {
                HPDebug.DebugOutput.WriteLine("InterruptEventPoller: polling {0} ended: {1}", 3, _portName, e.Message);
            }
        }
    }
}
