using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Tools.Utilities;
using Toolkit.AppConstants;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml.Static;

namespace Toolkit.AppTools
{
	/// <summary>
	/// The device notifications of one device (the device object "DeviceNotificationsHandler"):
	/// while a listener is registered, it reads the values that the Notifications section of the
	/// device's static tree describes from the device's Notifications page, and tells the listeners
	/// of an event when its value changes. Polling stops when the last listener is removed and
	/// when the application exits.
	/// </summary>
	public class DeviceNotificationsHandler : IDeviceNotificationEventHandler, IDeviceObject
	{
		/// <summary>
		/// The events raised and, at the same index, the value each watches.
		/// </summary>
		private static readonly EventName[] m_events = { EventName.FaxLogChangedNotification, EventName.FaxUploadStateNeededNotification, EventName.FaxMasterHostIDChangedNotification };
		private static readonly string[] m_valuePaths = { INotificationsConstants_Fields.FaxLogChangeIndicatorVal, INotificationsConstants_Fields.FaxUploadStateVal, INotificationsConstants_Fields.FaxMasterHostIDVal };
		private const string NotificationsPage = "Notifications";

		protected ClientDevice m_device;
		protected int m_pollRate;
		protected Hashtable m_listeners = new Hashtable();
		protected Hashtable m_values = new Hashtable();
		protected System.Threading.Timer m_pollTimer;
		private object m_pollLock = new object();

		/// <param name="device">The device whose notifications are read</param>
		/// <param name="pollRate">Seconds between two reads of the Notifications page</param>
		public DeviceNotificationsHandler(ClientDevice device, int pollRate)
		{
			m_device = device;
			m_pollRate = pollRate * 1000;
			Application.ApplicationExit += new EventHandler(ApplicationExit);
		}

		public bool AddDeviceNotificationEventDelegate(IDeviceNotificationEventListener listener, EventName eventName)
		{
			lock (m_listeners)
			{
				m_listeners[listener] = (m_listeners.Contains(listener) ? (EventName)m_listeners[listener] : EventName.None) | eventName;
				if (m_pollTimer == null && m_device != null)
					m_pollTimer = new System.Threading.Timer(new TimerCallback(Poll), null, 0, m_pollRate);
			}
			return true;
		}

		public bool RemoveDeviceNotificationEventDelegate(IDeviceNotificationEventListener listener)
		{
			return RemoveDeviceNotificationEventDelegate(listener, (EventName)(-1));
		}

		public bool RemoveDeviceNotificationEventDelegate(IDeviceNotificationEventListener listener, EventName eventName)
		{
			lock (m_listeners)
			{
				if (!m_listeners.Contains(listener))
					return false;

				EventName remaining = (EventName)m_listeners[listener] & ~eventName;
				if (remaining == EventName.None)
					m_listeners.Remove(listener);
				else
					m_listeners[listener] = remaining;

				if (m_listeners.Count == 0)
					StopPolling();
			}
			return true;
		}

		public virtual void CleanUp()
		{
			Application.ApplicationExit -= new EventHandler(ApplicationExit);
			lock (m_listeners)
			{
				m_listeners.Clear();
				StopPolling();
			}
			m_device = null;
		}

		private void ApplicationExit(object sender, EventArgs e)
		{
			lock (m_listeners)
				StopPolling();
		}

		/// <summary>
		/// Stops the reads; the next listener starts them again from fresh values.
		/// </summary>
		private void StopPolling()
		{
			if (m_pollTimer != null)
			{
				m_pollTimer.Dispose();
				m_pollTimer = null;
			}
			m_values.Clear();
		}

		/// <summary>
		/// One read of the Notifications page. The first value read of each is only kept; a later
		/// one that differs raises its event, the upload state only when it becomes the device's
		/// Needed state.
		/// </summary>
		private void Poll(object state)
		{
			lock (m_pollLock)
			{
				ClientDevice device = m_device;
				string error;
				StaticTree staticTree = device != null ? device.StaticTree(out error) : null;
				if (staticTree == null || staticTree.Notifications == null)
					return;

				XmlDocument page = AppUtilities.GetDynamicXMLDocument(device, NotificationsPage, out error);
				if (error != null || page == null || page.DocumentElement == null)
				{
					DebugOutput.WriteLine("DeviceNotificationsHandler: ({0}) could not read the notifications: {1}", 2, device.PortName, error);
					return;
				}

				for (int i = 0; i < m_events.Length; i++)
				{
					XmlNode node = page.DocumentElement.SelectSingleNode(m_valuePaths[i].Replace('.', '/'));
					if (FieldAt(staticTree.Notifications, m_valuePaths[i]) == null || node == null)
						continue;

					string oldValue;
					lock (m_listeners)
					{
						if (m_pollTimer == null)
							return;
						oldValue = (string)m_values[m_valuePaths[i]];
						m_values[m_valuePaths[i]] = node.InnerText;
					}
					if (oldValue == null || oldValue == node.InnerText)
						continue;
					if (m_events[i] == EventName.FaxUploadStateNeededNotification
						&& node.InnerText != Convert.ToString(FieldAt(staticTree, INotificationsConstants_Fields.FaxUploadStateNeededVal)))
						continue;

					Notify(new EventInfo(device.PortName, this, m_events[i], SeverityType.NotificationSeverity, oldValue, node.InnerText));
				}
			}
		}

		/// <summary>
		/// Calls each listener registered for the event; a listener may remove itself meanwhile.
		/// </summary>
		private void Notify(EventInfo notificationEvent)
		{
			ArrayList listeners = new ArrayList();
			lock (m_listeners)
			{
				foreach (DictionaryEntry entry in m_listeners)
				{
					if (((EventName)entry.Value & notificationEvent.EventName) != EventName.None)
						listeners.Add(entry.Key);
				}
			}
			foreach (IDeviceNotificationEventListener listener in listeners)
				listener.OnDeviceNotificationEvent(notificationEvent);
		}

		/// <summary>
		/// The field at a dotted path below an object, e.g. "FaxUploadStateSupport.Needed" of the
		/// static tree; null when a step is missing.
		/// </summary>
		private static object FieldAt(object value, string path)
		{
			foreach (string name in path.Split('.'))
			{
				FieldInfo field = value != null ? value.GetType().GetField(name) : null;
				value = field != null ? field.GetValue(value) : null;
			}
			return value;
		}
	}
}
