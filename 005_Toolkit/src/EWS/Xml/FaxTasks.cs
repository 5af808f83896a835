using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// Root of the fax receive tasks page: receive to PC (by the host named in FaxMasterHostID,
	/// "computer name_device address") and fax forwarding.
	/// </summary>
	[XmlRoot(Namespace="", IsNullable=false)]
	public class FaxTasks
	{
		public bool ReceiveToPC;
		public string FaxMasterHostID;
		public FaxForwardingDefinitions FaxForwarding;
	}

	public class FaxForwardingDefinitions
	{
		public bool FaxForwardEnabled;
		public string FaxForwardNumber;
	}
}
