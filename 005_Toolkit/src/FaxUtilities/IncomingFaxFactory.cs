using System;
using System.Threading;

using Tools.Utilities;
using Toolkit.AppConstants;
using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;

namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// Receive to PC for one device (the device object "FaxReceive"). While this PC is the master
	/// host, each pass reads the device's FaxUpload page and uploads every job listed there with a
	/// FaxJobUploadManager. A pass runs when the upload is turned on and whenever the device
	/// reports that an upload is needed.
	/// </summary>
	public class IncomingFaxFactory : IDeviceNotificationEventListener, IDeviceObject
	{
		protected ClientDevice		m_device;
		protected string			m_masterHostID;
		protected bool				m_registered;
		private object				m_passLock = new object();

		/// <summary>
		/// Raised after a complete fax job has been uploaded and logged.
		/// </summary>
		public event FaxUploadedEventHandler FaxUploaded;

		public IncomingFaxFactory(ClientDevice device)
		{
			m_device = device;
		}

		/// <summary>
		/// Turns the upload on for the given master host and starts a pass.
		/// </summary>
		public void InitializeFaxUpload(string masterHostID)
		{
			m_masterHostID = masterHostID;

			if (!m_registered)
			{
				IDeviceNotificationEventHandler handler = (IDeviceNotificationEventHandler) m_device[INotificationsConstants_Fields.DeviceNotificationsHandlerObject];
				if (handler != null)
					m_registered = handler.AddDeviceNotificationEventDelegate(this, EventName.FaxUploadStateNeededNotification);
			}
			ThreadPool.QueueUserWorkItem(new WaitCallback(UploadPendingFaxes));
		}

		public void TurnOffFaxUpload()
		{
			m_masterHostID = null;

			if (m_registered)
			{
				IDeviceNotificationEventHandler handler = (IDeviceNotificationEventHandler) m_device[INotificationsConstants_Fields.DeviceNotificationsHandlerObject];
				if (handler != null)
					handler.RemoveDeviceNotificationEventDelegate(this, EventName.FaxUploadStateNeededNotification);
				m_registered = false;
			}
		}

		public virtual void OnDeviceNotificationEvent(EventInfo notificationEvent)
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(UploadPendingFaxes));
		}

		public virtual void CleanUp()
		{
			TurnOffFaxUpload();
			FaxUploaded = null;
		}

		/// <summary>
		/// One upload pass; passes do not overlap.
		/// </summary>
		protected void UploadPendingFaxes(object state)
		{
			lock (m_passLock)
			{
				string masterHostID = m_masterHostID;
				if (masterHostID == null || m_device == null)
					return;

				FaxLogProcessor faxLog = (FaxLogProcessor) m_device["FaxLogProcessor"];
				if (faxLog == null)
					return;

				string error;
				FaxUpload upload = (FaxUpload) AppUtilities.GetDynamicObject(m_device, IFaxConstants.FaxUploadState, out error);
				if (error != null || upload == null || upload.FaxJob == null)
				{
					if (error != null)
						DebugOutput.WriteLine("IncomingFaxFactory: ({0}) could not read the fax upload page: {1}", 2, m_device.PortName, error);
					return;
				}

				foreach (FaxUploadJobDefinitions job in upload.FaxJob)
				{
					try
					{
						FaxJobIdentifier jobID = new FaxJobIdentifier(job.FileHandleID, job.FaxLogID, job.FirstPageInMemory, job.LastPageInMemory, job.FaxComplete);
						FaxJobUploadManager manager = new FaxJobUploadManager(jobID, faxLog, masterHostID, m_device);

						if (job.FaxComplete && FaxUploaded != null)
							FaxUploaded(this, new FaxUploadedEventArgs(m_device.PortName, manager.GetFaxLogEntry()));
						manager.CleanUp();
					}
					catch (Exception e)
					{
						DebugOutput.WriteLine("IncomingFaxFactory: ({0}) upload of fax job {1} failed: {2}", 2, m_device.PortName, job.FaxLogID, e.Message);
					}
				}
			}
		}
	}
}
