/*
 * Print settings group exchanged with XmlSerializer, holding general options, per-colour density
 * and contrast values, timeouts and three nested groups. Each scalar field carries a Specified
 * flag that controls whether it is written and records whether it was read. The nested groups are
 * null when their elements are absent.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	public class PrintSettingsDefinitions
	{
		/// <summary>
		/// Setting Copies without also setting CopiesSpecified to true leaves it out of the
		/// serialized output.
		/// </summary>
		public int Copies;
		[XmlIgnore]
		public bool CopiesSpecified;
		public sbyte WideA4;
		[XmlIgnore]
		public bool WideA4Specified;
		public sbyte Courier;
		[XmlIgnore]
		public bool CourierSpecified;
		public sbyte AutoContinue;
		[XmlIgnore]
		public bool AutoContinueSpecified;
		public sbyte Orientation;
		[XmlIgnore]
		public bool OrientationSpecified;
		public sbyte Ret;
		[XmlIgnore]
		public bool RetSpecified;
		public sbyte Economode;
		[XmlIgnore]
		public bool EconomodeSpecified;
		public sbyte BlackPrintDensity;
		[XmlIgnore]
		public bool BlackPrintDensitySpecified;
		/// <summary>
		/// Density and contrast fields are short, so values outside -32768..32767 fail to
		/// deserialize; the sbyte fields are limited to -128..127.
		/// </summary>
		public short BlackHighlightDensity;
		[XmlIgnore]
		public bool BlackHighlightDensitySpecified;
		public short BlackMidtoneDensity;
		[XmlIgnore]
		public bool BlackMidtoneDensitySpecified;
		public short BlackShadowDensity;
		[XmlIgnore]
		public bool BlackShadowDensitySpecified;
		public short BlackContrast;
		[XmlIgnore]
		public bool BlackContrastSpecified;
		/// <summary>
		/// Each colour repeats the highlight, midtone, shadow and contrast set with its own flags,
		/// so each value can be present or absent independently.
		/// </summary>
		public short MagentaHighlightDensity;
		[XmlIgnore]
		public bool MagentaHighlightDensitySpecified;
		public short MagentaMidtoneDensity;
		[XmlIgnore]
		public bool MagentaMidtoneDensitySpecified;
		public short MagentaShadowDensity;
		[XmlIgnore]
		public bool MagentaShadowDensitySpecified;
		public short MagentaContrast;
		[XmlIgnore]
		public bool MagentaContrastSpecified;
		public short CyanHighlightDensity;
		[XmlIgnore]
		public bool CyanHighlightDensitySpecified;
		public short CyanMidtoneDensity;
		[XmlIgnore]
		public bool CyanMidtoneDensitySpecified;
		public short CyanShadowDensity;
		[XmlIgnore]
		public bool CyanShadowDensitySpecified;
		public short CyanContrast;
		[XmlIgnore]
		public bool CyanContrastSpecified;
		public short YellowHighlightDensity;
		[XmlIgnore]
		public bool YellowHighlightDensitySpecified;
		public short YellowMidtoneDensity;
		[XmlIgnore]
		public bool YellowMidtoneDensitySpecified;
		public short YellowShadowDensity;
		[XmlIgnore]
		public bool YellowShadowDensitySpecified;
		public short YellowContrast;
		[XmlIgnore]
		public bool YellowContrastSpecified;
		public sbyte RestoreDensity;
		[XmlIgnore]
		public bool RestoreDensitySpecified;
		public sbyte DisplayResolution;
		[XmlIgnore]
		public bool DisplayResolutionSpecified;
		public sbyte BitsPerPixel;
		[XmlIgnore]
		public bool BitsPerPixelSpecified;
		public sbyte DisplayColorResolution;
		[XmlIgnore]
		public bool DisplayColorResolutionSpecified;
		public sbyte ColorBitsPerPixel;
		[XmlIgnore]
		public bool ColorBitsPerPixelSpecified;
		public sbyte FastFirstPageOut;
		[XmlIgnore]
		public bool FastFirstPageOutSpecified;
		public short ConnectionTimeout;
		[XmlIgnore]
		public bool ConnectionTimeoutSpecified;
		public short SleepTimeout;
		[XmlIgnore]
		public bool SleepTimeoutSpecified;
		public sbyte JamRecovery;
		[XmlIgnore]
		public bool JamRecoverySpecified;
		public sbyte CartridgeLowThreshold;
		[XmlIgnore]
		public bool CartridgeLowThresholdSpecified;
		/// <summary>
		/// These references have no Specified flag: they are omitted when null and come back null
		/// when the document lacks the element.
		/// </summary>
		public PCL5eDefinitions PCL5e;
		public PCL5cDefinitions PCL5c;
		public PostScriptDefinitions PostScript;
		/// <summary>
		/// The scalar fields after the nested groups return to the Specified pattern.
		/// </summary>
		public sbyte OverrideActive;
		[XmlIgnore]
		public bool OverrideActiveSpecified;
		public sbyte MPACCOActive;
		[XmlIgnore]
		public bool MPACCOActiveSpecified;
		public sbyte RestrictColor;
		[XmlIgnore]
		public bool RestrictColorSpecified;
	}
}
