using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;
using Com.HP.HPXML.DD.LEDMObjects;


namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary> This class encapsulates the Print Config Capibality tree and provides interface 
	/// to the tree so that user need not know about the xml structure to 
	/// utilize the information contained in the tree. The class deserializes the 
	/// xml data that represents the Print Config Capibality tree when a new instance 
	/// of this class is instantiated. 
	/// 
	/// The primary purpose of the PrintConfigCap tree is to provide lists of all the variables 
	/// and enum values that are required in a tree, but whose values can differ from product to product.
	/// </summary>
	public class hpLedmPrintConfigCap : LowEndDataModel
	{
		/// <summary>
		/// The two print configuration capability schemas, in the same order as SupportedTreeTypes:
		/// V1 pairs with PrintConfigCap and V2 with PrintConfigCap2.
		/// </summary>
		private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2";
		private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2009/05/06";

		/// <summary>
		/// The order must match V1 and V2 above. Swapping entries would make the version switch
		/// cast XmlTreeObject to the wrong type and throw InvalidCastException.
		/// </summary>
		private static readonly Type[] SupportedTreeTypes = {
			typeof (Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintConfigCap),
			typeof(Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintConfigCap2)
												    };

		/// <summary>
		/// Declared as PrintConfigCapHelper1 so that one field can also hold a
		/// PrintConfigCapHelper2 for V2 trees. Every property below goes through this field and
		/// relies on whichever helper was built.
		/// </summary>
		private PrintConfigCapHelper1 _printConfigTreeObj;

		private hpLedmPrintConfigCap()
		{
			Supported = true;
			RegisterVersions = new string[] { V1, V2 };
		}

		/// <summary> This constructor takes the tree xml data and the discovery tree as arguments. 
		/// The argument represents the tree that contains information of the print configuration cap table variables.
		/// 
		/// </summary>
		/// <param name="treeData"> The xml data of the print config 
		/// </param>
		/// <param name="discoveryTree"> Discovery tree containing information about the device including supported trees and versions.
		/// </param>
		public hpLedmPrintConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			if (discoveryTree == null)
			{
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			}
			// An unlisted tree leaves Supported false and _printConfigTreeObj null, so any
			// property read afterwards throws NullReferenceException.
			if (!discoveryTree.DoesTreeExist(this.GetType()))
			{
				Supported = false;
				return;
			}
			if (treeData == null)
			{
				throw new System.InvalidOperationException("treeData parameter cannot be null");
			}
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
				// The version decides which concrete tree type was deserialized, and the cast in
				// each case has to agree with it.
				switch (TreeTypeVersion.Version)
				{
					case LowEndDataModel.LEDMVersion.V1:
						this._printConfigTreeObj = new PrintConfigCapHelper1((Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintConfigCap)this.XmlTreeObject);
						break;

					case LowEndDataModel.LEDMVersion.V2:
						// Stored in the Helper1-typed field. Each property call then runs the V2
						// helper's own implementation wherever that helper overrides it.
						this._printConfigTreeObj = new PrintConfigCapHelper2((PrintConfigCap2)this.XmlTreeObject);
						break;
					
					// A version without a case leaves the helper null, even though deserialization
					// succeeded.
					default: 
						break;
					
				}
			}
			else
			{
				throw new System.NotSupportedException("version of PrintConfigCap tree not supported");
			}
		}
		
		public override string ExtractXmlData()
		{
			// This tree is read-only, so turning it back into XML for a set operation is refused.
			throw new System.Exception("set operation not supported with PrintConfigCap");
		}
		
		/// <summary>
		/// This and the other Range properties return Hashtables built by the helper. Their keys
		/// and contents are whatever the helper fills in.
		/// </summary>
		public System.Collections.Hashtable BitsPerPixelRange
		{
			get
			{
				return _printConfigTreeObj.BitsPerPixelRange;
			}
			
		}
		
		public System.Collections.Hashtable ColorBitsPerPixelRange
		{
			get
			{
				return _printConfigTreeObj.ColorBitsPerPixelRange;
			}
			
		}
		
		public DefaultCourier[] DefaultCourierSupport
		{
			get
			{
				return _printConfigTreeObj.DefaultCourierSupport;
			}
			
		}
		
		public DefaultPDLInterpreterOrientation[] DefaultPDLInterpreterOrientationSupport
		{
			get
			{
				return _printConfigTreeObj.DefaultPDLInterpreterOrientationSupport;
			}
			
		}
		
		public System.Collections.Hashtable DefaultPrintCopiesRange
		{
			get
			{
				return _printConfigTreeObj.DefaultPrintCopiesRange;
			}
			
		}
		
		public JamRecovery[] JamRecoverySupport
		{
			get
			{
				return _printConfigTreeObj.JamRecoverySupport;
			}
			
		}
		
		public System.Collections.Hashtable PCL5DefaultLinesPerPageRange
		{
			get
			{
				return _printConfigTreeObj.PCL5DefaultLinesPerPageRange;
			}
			
		}
		
		public System.Collections.Hashtable PCLDefaultPCLFontHeightRange
		{
			get
			{
				return _printConfigTreeObj.PCLDefaultPCLFontHeightRange;
			}
			
		}
		
		public System.Collections.Hashtable PCL5DefaultPCLFontNumberRange
		{
			get
			{
				return _printConfigTreeObj.PCL5DefaultPCLFontNumberRange;
			}
			
		}
		
		public FontSource[] PCL5DefaultPCLFontSourceSupport
		{
			get
			{
				return _printConfigTreeObj.PCL5DefaultPCLFontSourceSupport;
			}
			
		}
		
		public System.Collections.Hashtable PCL5DefaultPCLFontWidthRange
		{
			get
			{
				return _printConfigTreeObj.PCL5DefaultPCLFontWidthRange;
			}
			
		}
		
		public System.String[] PCL5DefaultPDLInterpreterSymbolSetSupport
		{
			get
			{
				return _printConfigTreeObj.PCL5DefaultPDLInterpreterSymbolSetSupport;
			}
			
		}
		
		public PrintDensityColor[] PrintDensityColorSupport
		{
			get
			{
				return _printConfigTreeObj.PrintDensityColorSupport;
			}
			
		}
		
		public PrintDensityType[] PrintDensityTypeSupport
		{
			get
			{
				return _printConfigTreeObj.PrintDensityTypeSupport;
			}
			
		}
		
		public PrintDensityValue[] PrintDensityValueSupport
		{
			get
			{
				return _printConfigTreeObj.PrintDensityValueSupport;
			}
			
		}
		
		public System.Collections.Hashtable PrintOutputScaleRange
		{
			get
			{
				return _printConfigTreeObj.PrintOutputScaleRange;
			}
			
		}
		
		public System.String[] ResolutionSettingSupport
		{
			get
			{
				return _printConfigTreeObj.ResolutionSettingSupport;
			}
			
		}
		
		public RETValues[] RETSettingSupport
		{
			get
			{
				return _printConfigTreeObj.RETSettingSupport;
			}
			
		}
		
		/// <summary>
		/// The boolean Supported properties depend entirely on the helper. This wrapper adds no
		/// defaulting of its own.
		/// </summary>
		public bool PrintOptionAutoContinueSupported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionAutoContinueSupported;
			}
			
		}
		
		public bool PrintOptionCloneSupported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionCloneSupported;
			}
			
		}
		
		public bool PrintOptionCollationSupported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionCollationSupported;
			}
			
		}

		public bool PrintOptionEconomodeSupported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionEconomodeSupported;
			}

		}
		
		public bool PrintOptionFastFirstPageOutSupported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionFastFirstPageOutSupported;
			}
			
		}
		
		public bool PrintOptionFitToPageSupported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionFitToPageSupported;
			}
			
		}
		
		public bool PrintOptionPclLineTerminationSupported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionPclLineTerminationSupported;
			}
			
		}
		
		public bool PrintOptionWideA4Supported
		{
			get
			{
				return _printConfigTreeObj.PrintOptionWideA4Supported;
			}
			
		}
		
		public bool PrintPostscriptErrorsSupported
		{
			get
			{
				return _printConfigTreeObj.PrintPostscriptErrorsSupported;
			}
			
		}
		
		/// <summary>
		/// May be null when the tree carries no reset link; the wrapper passes through whatever the
		/// helper returns.
		/// </summary>
		public System.String ResetPrintDensitySettingsUrl
		{
			get
			{
				return _printConfigTreeObj.ResetPrintDensitySettingsUrl;
			}
			
		}
	}
}
