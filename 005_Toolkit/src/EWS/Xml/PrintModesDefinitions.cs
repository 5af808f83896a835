using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// The print mode values of one media type, e.g. &lt;PlainMediaType&gt;. Settings are sent
	/// field by field under the media type's name, e.g. PlainMediaTypeFusing.
	/// </summary>
	public class MediaTypeDefinitions
	{
		public sbyte Fusing;
		[XmlIgnore]
		public bool FusingSpecified;
		public sbyte Transfer;
		[XmlIgnore]
		public bool TransferSpecified;
		public sbyte Toner;
		[XmlIgnore]
		public bool TonerSpecified;
		public sbyte DuplexTransfer;
		[XmlIgnore]
		public bool DuplexTransferSpecified;
		public sbyte Discharge;
	}

	/// <summary>
	/// The choices the device offers for each print mode of one media type, e.g.
	/// &lt;PlainMediaTypeList&gt;.
	/// </summary>
	public class MediaTypeListDefinitions
	{
		public PrintModeListDefinitions FusingList;
		public PrintModeListDefinitions TransferList;
		public PrintModeListDefinitions TonerList;
		public PrintModeListDefinitions DuplexTransferList;
	}

	/// <summary>
	/// One print mode choice list: each element names a choice and holds the value sent for it.
	/// A choice the device does not offer is left out.
	/// </summary>
	public class PrintModeListDefinitions
	{
		public sbyte Low;
		[XmlIgnore]
		public bool LowSpecified;
		public sbyte Normal;
		[XmlIgnore]
		public bool NormalSpecified;
		public sbyte High;
		[XmlIgnore]
		public bool HighSpecified;
	}

	/// <summary>
	/// An Off/On choice list. The page's On/Off rows send 0 for Off and 1 for On; the rows
	/// filled from the list send the value it gives the choice.
	/// </summary>
	public class OffOnListDefinitions
	{
		public sbyte Off;
		public sbyte On;
	}

	/// <summary>
	/// The transfer belt choice lists: each element names a choice and holds the value sent for it.
	/// </summary>
	public class TransferBeltListDefinitions
	{
		public sbyte Normal;
		public sbyte Alternate;
	}

	public class TransferBeltCleaningListDefinitions
	{
		public sbyte Normal;
		public sbyte Extended;
	}

	public class TransferBeltVoltageListDefinitions
	{
		public sbyte Low;
		public sbyte Normal;
		public sbyte High;
	}
}
