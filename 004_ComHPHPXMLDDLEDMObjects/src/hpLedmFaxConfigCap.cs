using System;
using System.Diagnostics.CodeAnalysis;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	///  Exposes LEDM functionality for FaxConfigCap. 
	/// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This must depend on all objects it creates and returns.")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type would not be accessible outside the DLL wthout being public.")]
    public class hpLedmFaxConfigCap : LowEndDataModel
	{
		/// <summary>
		/// an LEDM version string for version 1
		/// </summary> 
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03";

		/// <summary>
		/// the object that will be returned from the deserialized xml data for FaxConfigCapVersion1
		/// </summary>
		private FaxConfigCapHelper1 _faxConfigObj;

        /// <summary>
        /// the collection of all supported tree versions for FaxConfigCap
        /// </summary>
        private static readonly System.Type[] SupportedTreeTypes = new Type[] { typeof(FaxConfigCap) };

		/// <summary>
		///  This constructor registers the versions that the hpLedmFaxConfigCap constructor currently supports for
		///  the tree
		/// </summary>
		private hpLedmFaxConfigCap() 
		{
			// Supported stays true unless the discovery tree lacks FaxConfigCap; V1 is the only
			// accepted schema namespace.
			Supported = true;
			RegisterVersions = new string[] { V1 };
		}

		/// <summary>
		/// hpLedmFaxConfigCap overloaded constructor.
		/// </summary>
		/// <param name="treeData">An array of bytes containing a xml tree from the device.</param>
		/// <param name="discoveryTree">The tree of LEDM variables to correspond with the discovery data.</param>
		public hpLedmFaxConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : this()
		{
			// check parameters
			if (discoveryTree == null)
				throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
			// A device without fax configuration yields an object marked unsupported, and no tree
			// data is needed.
			if (discoveryTree.DoesTreeExist(this.GetType()) == false)
			{
				// _faxConfigObj stays null on this path, so every property getter fails unless
				// callers check Supported first.
				Supported = false;
				return;
			}
			// Only null is refused here; empty data goes on to deserialization.
			if (treeData == null)
				throw new System.InvalidOperationException("treeData parameter cannot be null");

			// A version must be registered both in RegisterVersions and in SupportedTreeTypes
			// before it can be chosen here.
			DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

			if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
			{
				DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);

				// With no default branch, a version value not listed here leaves _faxConfigObj
				// null without an exception, and the failure appears only on the first property
				// read.
				switch (TreeTypeVersion.Version)
				{
					case LEDMVersion.V1:
						this._faxConfigObj = new FaxConfigCapHelper1((FaxConfigCap)this.XmlTreeObject);
						break;
					// do not put a default statement here
					// someone has added a new value to this construct........
				}
			}
			else
			{
				// The device reports the tree, but none of its versions match the registered ones.
				throw new System.NotSupportedException("version of FaxConfigCap tree not supported");
			}
		}

		/// <summary>
		/// Do not call this function; no set operation is supported for this set of data!
		/// </summary>
		/// <returns>The requested data member of type string</returns>
		public override string ExtractXmlData()
		{
			// Fax configuration capabilities are read only, so no XML is produced for a set
			// operation.
			throw new System.NotSupportedException("set operation not supported with FaxConfigCap");
		}

		/// <summary>
		/// An enumerated array of <see cref="FaxResolution"/> objects each member of which represents a Fax send resolution supported by the MFP.
		/// </summary>
		public FaxResolution[] FaxSendResolutionSupport
		{
			get
			{
				return this._faxConfigObj.FaxSendResolutionSupport;
			}
		}

		/// <summary>
		/// An enumerated array of SendGlassSize objects each member of which represents a Fax glass page size supported by the device.
		/// </summary>
		public SendGlassSize[] FaxGlassPageSizeSupport
		{
			get
			{
				return this._faxConfigObj.FaxGlassPageSizeSupport;
			}
		}

		/// <summary>
		/// An enumerated array of <see cref="DialingMode"/> objects each member of which represents a dialing mode supported by the device.
		/// </summary>
		public DialingMode[] DialingModeSupport
		{
			get
			{
				return this._faxConfigObj.DialingModeSupport;
			}
		}

		/// <summary>
		/// An enumerated array of <see cref="ReceiveAnswerMode"/> objects each member of which represents an answer mode supported by the device.
		/// </summary>
		public ReceiveAnswerMode[] AnswerModeSupport
		{
			get
			{
				return this._faxConfigObj.AnswerModeSupport;
			}
		}

		/// <summary>
		/// An enumerated array of <see cref="ReceiveDistinctiveRing"/> objects each member of which represents distinctive rings supported by the device.
		/// </summary>
		public ReceiveDistinctiveRing[] DistinctiveRingSupport
		{
			get
			{
				return this._faxConfigObj.DistinctiveRingSupport;
			}
		}

		/// <summary>
		/// If present and 'true' an option to confirm the fax send recipient's fax number should be presented to the user.
		/// </summary>
		public bool SendConfirmNumberSupported
		{
			get
			{
				// The helper supplies this value, so how an absent element maps to false is
				// decided there.
				return this._faxConfigObj.SendConfirmNumberSupported;
			}
		}

		/// <summary>
		/// An enumerated array of <see cref="SystemSpeed"/> objects each member of which represents a modem speed supported by the device.
		/// </summary>
		public SystemSpeed[] SystemSpeedSupport
		{
			get
			{
				return this._faxConfigObj.SystemSpeedSupport;
			}
		}

		/// <summary>
		/// An enumerated array of AudioVolume objects each member of which represents a modem speaker volume supported by the device.
		/// </summary>
		public AudioVolume[] SystemModemVolumeSupport
		{
			get
			{
				return this._faxConfigObj.SystemModemVolumeSupport;
			}
		}

		/// <summary>
		/// An enumerated array of AudioVolume objects each member of which represents a ringer volume supported by the device. 
		/// </summary>
		public AudioVolume[] SystemRingerVolumeSupport
		{
			get
			{
				return this._faxConfigObj.SystemRingerVolumeSupport;
			}
		}

		/// <summary>
		/// An enumerated array of <see cref="SystemAutoPrintT30Trace"/> objects each member of which represents fax auto print T30 trace supported by the device.
		/// </summary>
		public SystemAutoPrintT30Trace[] SystemAutoPrintT30TraceSupport
		{
			get
			{
				return this._faxConfigObj.SystemAutoPrintT30TraceSupport;
			}
		}

		/// <summary>
		/// An enumerated array of <see cref="SystemAutoPrintConfirmation"/> objects each member of which represents system auto print confirmation supported by the device.
		/// </summary>
		public SystemAutoPrintConfirmation[] SystemAutoPrintConfirmationSupport
		{
			get
			{
				return this._faxConfigObj.SystemAutoPrintConfirmationSupport;
			}
		}

		/// <summary>
		/// An enumerated array of <see cref="SystemAutoPrintError"/> objects each member of which represents systems auto print error supported by the device.
		/// </summary>
		public SystemAutoPrintError[] SystemAutoPrintErrorSupport
		{
			get
			{
				return this._faxConfigObj.SystemAutoPrintErrorSupport;
			}
		}
	}
}
