/*
 * Maps the print configuration capabilities XML onto objects for XmlSerializer. Numeric settings
 * become ranges, choice lists become arrays of small text wrappers or strings, and print options
 * become optional elements. PrintConfigCap2 changes only the root namespace, so a document of
 * either schema revision is read by picking the class whose namespace matches, and the result of
 * either can be handled as a PrintConfigCap.
 */
using System.Xml.Serialization;

// The print configuration capabilities. Version 2 has the elements of version 1 in its own
// namespace.
namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig
{
	/// <summary>
	/// Deserialize with this class accepts only a root element named PrintConfigCap in the 2007
	/// namespace; a 2009 document is rejected with InvalidOperationException and needs
	/// PrintConfigCap2.
	/// </summary>
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable = false)]
	public class PrintConfigCap
	{
		/// <summary>
		/// LedmHelper.GetRange reads each range into MIN and MAX entries; an element the device
		/// leaves out stays null here.
		/// </summary>
		public UIAttributeRange BitsPerPixel { get; set; }
		public UIAttributeRange ColorBitsPerPixel { get; set; }
		public UIAttributeRange DefaultPrintCopies { get; set; }
		public UIAttributeRange PCL5DefaultLinesPerPage { get; set; }
		public UIAttributeRange PCLDefaultPCLFontHeight { get; set; }
		public UIAttributeRange PCL5DefaultPCLFontNumber { get; set; }
		public UIAttributeRange PCL5DefaultPCLFontWidth { get; set; }
		public UIAttributeRange PrintOutputScale { get; set; }

		/// <summary>
		/// Each XmlArrayItem list is a wrapper element named after the property, holding one item
		/// element per value, for example DefaultCourierSupport containing DefaultCourier elements;
		/// with no wrapper element the array stays null.
		/// </summary>
		[XmlArrayItem("DefaultCourier", IsNullable = false)]
		public DefaultCourier[] DefaultCourierSupport { get; set; }

		[XmlArrayItem("DefaultPDLInterpreterOrientation", IsNullable = false)]
		public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientationSupport { get; set; }

		[XmlArrayItem("JamRecovery", IsNullable = false)]
		public JamRecovery[] JamRecoverySupport { get; set; }

		[XmlArrayItem("FontSource", IsNullable = false)]
		public FontSource[] PCL5DefaultPCLFontSourceSupport { get; set; }

		/// <summary>
		/// Symbol sets and resolution settings are kept as plain strings rather than wrapper
		/// objects.
		/// </summary>
		[XmlArrayItem("SymbolSet", IsNullable = false)]
		public string[] PCL5DefaultPDLInterpreterSymbolSetSupport { get; set; }

		[XmlArrayItem("PrintDensityColor", IsNullable = false)]
		public PrintDensityColor[] PrintDensityColorSupport { get; set; }

		[XmlArrayItem("PrintDensityType", IsNullable = false)]
		public PrintDensityType[] PrintDensityTypeSupport { get; set; }

		[XmlArrayItem("PrintDensityValue", IsNullable = false)]
		public PrintDensityValue[] PrintDensityValueSupport { get; set; }

		[XmlArrayItem("ResolutionSetting", IsNullable = false)]
		public string[] ResolutionSettingSupport { get; set; }

		[XmlArrayItem("RETValues", IsNullable = false)]
		public RETValues[] RETSettingSupport { get; set; }

		// A print option is supported when the device lists it.
		public EnableDisable AutoContinue { get; set; }
		public EnableDisable Clone { get; set; }
		public EnableDisable Collation { get; set; }
		public EnableDisable Economode { get; set; }
		public EnableDisable FastFirstPageOut { get; set; }
		public EnableDisable FitToPage { get; set; }
		public EnableDisable PclLineTermination { get; set; }
		public EnableDisable WideA4 { get; set; }
		public EnableDisable PrintPostscriptErrors { get; set; }

		public string ResetPrintDensitySettingsUrl { get; set; }
	}

	/// <summary>
	/// The element name stays PrintConfigCap, so only the namespace tells the two revisions apart;
	/// as a subclass it declares no members and reuses every property above.
	/// </summary>
	[XmlRoot("PrintConfigCap", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06", IsNullable = false)]
	public class PrintConfigCap2 : PrintConfigCap { }

	/// <summary>
	/// Each wrapper holds only the element's text through XmlText, so the device's value is kept as
	/// written, with no list of allowed values to fail against.
	/// </summary>
	public class DefaultCourier { [XmlText] public string Value { get; set; } }

	public class DefaultPDLInterpreterOrientation { [XmlText] public string Value { get; set; } }

	public class JamRecovery { [XmlText] public string Value { get; set; } }

	public class FontSource { [XmlText] public string Value { get; set; } }

	public class PrintDensityColor { [XmlText] public string Value { get; set; } }

	public class PrintDensityType { [XmlText] public string Value { get; set; } }

	public class PrintDensityValue { [XmlText] public string Value { get; set; } }

	public class RETValues { [XmlText] public string Value { get; set; } }
}
