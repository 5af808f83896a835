/*
 * Exposes a deserialized print configuration capabilities tree as ranges, value arrays and yes/no
 * flags, reading the object given at construction on every access. Ranges go through
 * LedmHelper.GetRange and become Hashtables keyed MIN and MAX, value lists are the tree's own
 * arrays, and each print option is true when its element was present. The second-version helper
 * adds nothing and relies on PrintConfigCap2 deriving from PrintConfigCap.
 */
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Reads version 1 of the print configuration capabilities.
	/// </summary>
	public class PrintConfigCapHelper1 : LedmHelper
	{
		/// <summary>
		/// Read on every access rather than copied out at construction; with a null tree every
		/// getter throws NullReferenceException.
		/// </summary>
		private PrintConfigCap _printConfigTreeObj;

		public PrintConfigCapHelper1(PrintConfigCap printConfigTreeObj)
		{
			_printConfigTreeObj = printConfigTreeObj;
		}

		/// <summary>
		/// Each range getter builds a new Hashtable on every call; a BitsPerPixel range of 1 to 8,
		/// for example, gives MIN = 1 and MAX = 8. GetRange reads Min and Max directly, so a range
		/// the device omits makes the getter throw NullReferenceException instead of returning
		/// null.
		/// </summary>
		public Hashtable BitsPerPixelRange
		{
			get { return GetRange(_printConfigTreeObj.BitsPerPixel); }
		}

		public Hashtable ColorBitsPerPixelRange
		{
			get { return GetRange(_printConfigTreeObj.ColorBitsPerPixel); }
		}

		public Hashtable DefaultPrintCopiesRange
		{
			get { return GetRange(_printConfigTreeObj.DefaultPrintCopies); }
		}

		public Hashtable PCL5DefaultLinesPerPageRange
		{
			get { return GetRange(_printConfigTreeObj.PCL5DefaultLinesPerPage); }
		}

		public Hashtable PCLDefaultPCLFontHeightRange
		{
			get { return GetRange(_printConfigTreeObj.PCLDefaultPCLFontHeight); }
		}

		public Hashtable PCL5DefaultPCLFontNumberRange
		{
			get { return GetRange(_printConfigTreeObj.PCL5DefaultPCLFontNumber); }
		}

		public Hashtable PCL5DefaultPCLFontWidthRange
		{
			get { return GetRange(_printConfigTreeObj.PCL5DefaultPCLFontWidth); }
		}

		public Hashtable PrintOutputScaleRange
		{
			get { return GetRange(_printConfigTreeObj.PrintOutputScale); }
		}

		/// <summary>
		/// Value lists are the same arrays the tree holds, null when the device sent no wrapper
		/// element.
		/// </summary>
		public DefaultCourier[] DefaultCourierSupport
		{
			get { return _printConfigTreeObj.DefaultCourierSupport; }
		}

		public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientationSupport
		{
			get { return _printConfigTreeObj.DefaultPDLInterpreterOrientationSupport; }
		}

		public JamRecovery[] JamRecoverySupport
		{
			get { return _printConfigTreeObj.JamRecoverySupport; }
		}

		public FontSource[] PCL5DefaultPCLFontSourceSupport
		{
			get { return _printConfigTreeObj.PCL5DefaultPCLFontSourceSupport; }
		}

		public string[] PCL5DefaultPDLInterpreterSymbolSetSupport
		{
			get { return _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSetSupport; }
		}

		public PrintDensityColor[] PrintDensityColorSupport
		{
			get { return _printConfigTreeObj.PrintDensityColorSupport; }
		}

		public PrintDensityType[] PrintDensityTypeSupport
		{
			get { return _printConfigTreeObj.PrintDensityTypeSupport; }
		}

		public PrintDensityValue[] PrintDensityValueSupport
		{
			get { return _printConfigTreeObj.PrintDensityValueSupport; }
		}

		public string[] ResolutionSettingSupport
		{
			get { return _printConfigTreeObj.ResolutionSettingSupport; }
		}

		public RETValues[] RETSettingSupport
		{
			get { return _printConfigTreeObj.RETSettingSupport; }
		}

		/// <summary>
		/// Only the presence of the option's element counts; its EnableDisable content is not
		/// looked at, so an option the device lists in any state reports true.
		/// </summary>
		public bool PrintOptionAutoContinueSupported
		{
			get { return _printConfigTreeObj.AutoContinue != null; }
		}

		public bool PrintOptionCloneSupported
		{
			get { return _printConfigTreeObj.Clone != null; }
		}

		public bool PrintOptionCollationSupported
		{
			get { return _printConfigTreeObj.Collation != null; }
		}

		public bool PrintOptionEconomodeSupported
		{
			get { return _printConfigTreeObj.Economode != null; }
		}

		public bool PrintOptionFastFirstPageOutSupported
		{
			get { return _printConfigTreeObj.FastFirstPageOut != null; }
		}

		public bool PrintOptionFitToPageSupported
		{
			get { return _printConfigTreeObj.FitToPage != null; }
		}

		public bool PrintOptionPclLineTerminationSupported
		{
			get { return _printConfigTreeObj.PclLineTermination != null; }
		}

		public bool PrintOptionWideA4Supported
		{
			get { return _printConfigTreeObj.WideA4 != null; }
		}

		public bool PrintPostscriptErrorsSupported
		{
			get { return _printConfigTreeObj.PrintPostscriptErrors != null; }
		}

		public string ResetPrintDensitySettingsUrl
		{
			get { return _printConfigTreeObj.ResetPrintDensitySettingsUrl; }
		}
	}

	/// <summary>
	/// Reads version 2 of the print configuration capabilities, which has the elements of
	/// version 1.
	/// </summary>
	public class PrintConfigCapHelper2 : PrintConfigCapHelper1
	{
		/// <summary>
		/// Taking only PrintConfigCap2 keeps a 2007 tree out of the second-version helper; the base
		/// class then reads it through the shared PrintConfigCap properties.
		/// </summary>
		public PrintConfigCapHelper2(PrintConfigCap2 printConfigTreeObj)
			: base(printConfigTreeObj)
		{
		}
	}
}
