using System.Xml.Serialization;

// The product usage tree: the counters of the printer, the applications and the consumables.
namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage
{
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11", IsNullable = false)]
	public class ProductUsageDyn
	{
		public PrinterSubunit PrinterSubunit { get; set; }
		public Subunit CopyApplicationSubunit { get; set; }
		public Subunit ScanApplicationSubunit { get; set; }
		public Subunit FaxApplicationSubunit { get; set; }
		public Subunit ScannerEngineSubunit { get; set; }

		[XmlArrayItem("Consumable", IsNullable = false)]
		public Consumable[] ConsumableSubunit { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
	public class PrinterSubunit
	{
		public Counter TotalImpressions { get; set; }
		public Counter MonochromeImpressions { get; set; }
		public Counter ColorImpressions { get; set; }
		public Counter SimplexSheets { get; set; }
		public Counter DuplexSheets { get; set; }
		public Counter JamEvents { get; set; }
		public Counter MispickEvents { get; set; }
		public Counter DraftImpressions { get; set; }
		public PdlImpressions PCL6Impressions { get; set; }
		public PdlImpressions PCL5Impressions { get; set; }
		public PdlImpressions PostScriptImpressions { get; set; }
	}

	/// <summary>
	/// The impressions printed in one page description language.
	/// </summary>
	public class PdlImpressions
	{
		public Counter TotalImpressions { get; set; }
		public Counter ColorImpressions { get; set; }
		public Counter MonochromeImpressions { get; set; }
	}

	/// <summary>
	/// The counters of the copy, scan and fax applications and of the scanner engine; each
	/// subunit has those of them that apply to it.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
	public class Subunit
	{
		public Counter AdfImages { get; set; }
		public Counter FlatbedImages { get; set; }
		public Counter TotalImpressions { get; set; }
		public Counter MonochromeImpressions { get; set; }
		public Counter ColorImpressions { get; set; }
		public Counter ImagesReceivedFromPC { get; set; }
		public Counter ImagesSentToPC { get; set; }
		public Counter JamEvents { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
	public class Consumable
	{
		public string MarkerColor { get; set; }
		public Counter TotalImpressions { get; set; }
		public Counter AverageLifetimeFivePercentCoverageImpressions { get; set; }
		public int EstimatedPagesRemaining { get; set; }
		[XmlIgnore]
		public bool EstimatedPagesRemainingSpecified { get; set; }
		public SaturatedImpressions GreaterThanEightToTwelvePercentSaturatedImpressions { get; set; }
		public SaturatedImpressions GreaterThanTwelveToOneHundredPercentSaturatedImpressions { get; set; }
	}

	/// <summary>
	/// Impressions whose coverage lies in a band; the device may write a fraction.
	/// </summary>
	public class SaturatedImpressions { [XmlText] public decimal Value { get; set; } }
}
