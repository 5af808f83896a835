using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt
{
	using System;

	[Serializable]
	[XmlType(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
	[XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class HardwareConfigSupport {
		
		private PowerSupport powerSupportField;
		
		private UIAttributeString nameField;
		
		private DeviceConnectivityPortTypeSupport deviceConnectivityPortTypeSupportField;
		
		private UIAttributeString macAddressField;
		
		private SignalInfoSupport signalInfoSupportField;
		
		private NetworkStatusSupport networkStatusSupportField;
		
		private SpeedDuplexNegotiationModeSupport speedDuplexNegotiationModeSupportField;
		
		private IsConnectedSupport isConnectedSupportField;
		
		public PowerSupport PowerSupport {
			get {
				return this.powerSupportField;
			}
			set {
				this.powerSupportField = value;
			}
		}
		
		public UIAttributeString Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		public DeviceConnectivityPortTypeSupport DeviceConnectivityPortTypeSupport {
			get {
				return this.deviceConnectivityPortTypeSupportField;
			}
			set {
				this.deviceConnectivityPortTypeSupportField = value;
			}
		}
		
		public UIAttributeString MacAddress {
			get {
				return this.macAddressField;
			}
			set {
				this.macAddressField = value;
			}
		}
		
		public SignalInfoSupport SignalInfoSupport {
			get {
				return this.signalInfoSupportField;
			}
			set {
				this.signalInfoSupportField = value;
			}
		}
		
		public NetworkStatusSupport NetworkStatusSupport {
			get {
				return this.networkStatusSupportField;
			}
			set {
				this.networkStatusSupportField = value;
			}
		}
		
		public SpeedDuplexNegotiationModeSupport SpeedDuplexNegotiationModeSupport {
			get {
				return this.speedDuplexNegotiationModeSupportField;
			}
			set {
				this.speedDuplexNegotiationModeSupportField = value;
			}
		}
		
		public IsConnectedSupport IsConnectedSupport {
			get {
				return this.isConnectedSupportField;
			}
			set {
				this.isConnectedSupportField = value;
			}
		}
	}
}
