using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// Root of the fax upload page: the received fax jobs whose pages wait in device memory to be
	/// uploaded to the master host, one FaxJob element each.
	/// </summary>
	[XmlRoot(Namespace="", IsNullable=false)]
	public class FaxUpload
	{
		[XmlElement("FaxJob")]
		public FaxUploadJobDefinitions[] FaxJob;
	}

	/// <summary>
	/// One job: the device file handle of its pages (fetched as /RFA/RCV_FAX/handle/page), the
	/// fax log entry it belongs to, the pages held in memory (inclusive) and whether the device has
	/// received the whole fax.
	/// </summary>
	public class FaxUploadJobDefinitions
	{
		public string FileHandleID;
		public int FaxLogID;
		public int FirstPageInMemory;
		public int LastPageInMemory;
		public bool FaxComplete;
	}
}
