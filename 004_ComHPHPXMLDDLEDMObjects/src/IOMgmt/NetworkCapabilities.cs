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
	public class NetworkCapabilities {
		
		private MultiAdapterPolicy multiAdapterPolicyField;
		
		private bool multiAdapterPolicyFieldSpecified;
		
		private WifiCapabilities wifiCapabilitiesField;

		[XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public MultiAdapterPolicy MultiAdapterPolicy {
			get {
				return this.multiAdapterPolicyField;
			}
			set {
				this.multiAdapterPolicyField = value;
			}
		}

		[XmlIgnore]
		public bool MultiAdapterPolicySpecified {
			get {
				return this.multiAdapterPolicyFieldSpecified;
			}
			set {
				this.multiAdapterPolicyFieldSpecified = value;
			}
		}

		public WifiCapabilities WifiCapabilities {
			get {
				return this.wifiCapabilitiesField;
			}
			set {
				this.wifiCapabilitiesField = value;
			}
		}
	}
}
