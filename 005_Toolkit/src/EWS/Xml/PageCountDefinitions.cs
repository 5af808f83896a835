/*
 * Device counters exchanged with XmlSerializer, covering printing, photo, copy, scan, fax and
 * scanner-engine totals. Every counter is paired with an XmlIgnore'd Specified flag. That lets a
 * counter the document does not carry be told apart from a real zero, and keeps it out of the
 * output when the object is written back.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	public class PageCountDefinitions
	{
		/// <summary>
		/// An int holds up to 2,147,483,647, so a larger number in the document makes
		/// deserialization fail rather than wrap.
		/// </summary>
		public int TotalPagesPrinted;
		/// <summary>
		/// Set to true on read when TotalPagesPrinted is present, and TotalPagesPrinted is written
		/// only while this is true. The counter itself stays 0 when absent, so callers must check
		/// the flag before trusting a 0.
		/// </summary>
		[XmlIgnore]
		public bool TotalPagesPrintedSpecified;
		public int TotalMonoPagesPrinted;
		[XmlIgnore]
		public bool TotalMonoPagesPrintedSpecified;
		public int TotalColorPagesPrinted;
		[XmlIgnore]
		public bool TotalColorPagesPrintedSpecified;
		public int TotalDuplexPagesPrinted;
		[XmlIgnore]
		public bool TotalDuplexPagesPrintedSpecified;
		public int TotalManualDuplexPagesPrinted;
		[XmlIgnore]
		public bool TotalManualDuplexPagesPrintedSpecified;
		public int TotalPagesMispicked;
		[XmlIgnore]
		public bool TotalPagesMispickedSpecified;
		public int TotalPagesJammed;
		[XmlIgnore]
		public bool TotalPagesJammedSpecified;
		public int TotalPagesEconomode;
		[XmlIgnore]
		public bool TotalPagesEconomodeSpecified;
		public int TotalPCL6PagesPrinted;
		[XmlIgnore]
		public bool TotalPCL6PagesPrintedSpecified;
		public int TotalPSPagesPrinted;
		[XmlIgnore]
		public bool TotalPSPagesPrintedSpecified;
		public int TotalPCLPagesPrinted;
		[XmlIgnore]
		public bool TotalPCLPagesPrintedSpecified;
		public int PhotoColorPagesPrinted;
		[XmlIgnore]
		public bool PhotoColorPagesPrintedSpecified;
		public int PhotoMonoPagesPrinted;
		[XmlIgnore]
		public bool PhotoMonoPagesPrintedSpecified;
		public int PhotoCompactFlashInsertCount;
		[XmlIgnore]
		public bool PhotoCompactFlashInsertCountSpecified;
		public int PhotoMemoryStickInsertCount;
		[XmlIgnore]
		public bool PhotoMemoryStickInsertCountSpecified;
		public int PhotoMemoryStickProInsertCount;
		[XmlIgnore]
		public bool PhotoMemoryStickProInsertCountSpecified;
		public int PhotoSmartMediaInsertCount;
		[XmlIgnore]
		public bool PhotoSmartMediaInsertCountSpecified;
		public int PhotoSecureDigitalInsertCount;
		[XmlIgnore]
		public bool PhotoSecureDigitalInsertCountSpecified;
		public int PhotoMMCInsertCount;
		[XmlIgnore]
		public bool PhotoMMCInsertCountSpecified;
		public int PhotoXDInsertCount;
		[XmlIgnore]
		public bool PhotoXDInsertCountSpecified;
		/// <summary>
		/// The same pattern applies here: a value assigned in code is emitted only after its
		/// Specified flag is also set to true.
		/// </summary>
		public int CopyFlatbedPagesScanned;
		[XmlIgnore]
		public bool CopyFlatbedPagesScannedSpecified;
		public int CopyADFPagesScanned;
		[XmlIgnore]
		public bool CopyADFPagesScannedSpecified;
		public int CopyMonoPagesPrinted;
		[XmlIgnore]
		public bool CopyMonoPagesPrintedSpecified;
		public int CopyColorPagesPrinted;
		[XmlIgnore]
		public bool CopyColorPagesPrintedSpecified;
		public int ScanADFPagesToHost;
		[XmlIgnore]
		public bool ScanADFPagesToHostSpecified;
		public int ScanFlatbedPagesToHost;
		[XmlIgnore]
		public bool ScanFlatbedPagesToHostSpecified;
		public int FaxADFPagesScanned;
		[XmlIgnore]
		public bool FaxADFPagesScannedSpecified;
		public int FaxFlatbedPagesScanned;
		[XmlIgnore]
		public bool FaxFlatbedPagesScannedSpecified;
		public int FaxPagesPrinted;
		[XmlIgnore]
		public bool FaxPagesPrintedSpecified;
		public int FaxPagesSentFromPC;
		[XmlIgnore]
		public bool FaxPagesSentFromPCSpecified;
		public int FaxPagesReceivedToPC;
		[XmlIgnore]
		public bool FaxPagesReceivedToPCSpecified;
		public int ScannerEngineTotalADFPages;
		[XmlIgnore]
		public bool ScannerEngineTotalADFPagesSpecified;
		public int ScannerEngineTotalFlatbedPages;
		[XmlIgnore]
		public bool ScannerEngineTotalFlatbedPagesSpecified;
		/// <summary>
		/// A new counter needs both the int field and a matching XmlIgnore bool with the Specified
		/// suffix; without the bool, the element is always written even when unset.
		/// </summary>
		public int ScannerEnginePagesJammed;
		[XmlIgnore]
		public bool ScannerEnginePagesJammedSpecified;
	}
}
