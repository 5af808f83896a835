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
	public class EthProfileSupport {
		
		private SpeedDuplexNegotiationModeSupport speedDuplexNegotiationModeSupportField;
		
		private AutomaticCrossOverModeSupport automaticCrossOverModeSupportField;
		
		private LinkNegotiationSupport linkNegotiationSupportField;
		
		public SpeedDuplexNegotiationModeSupport SpeedDuplexNegotiationModeSupport {
			get {
				return this.speedDuplexNegotiationModeSupportField;
			}
			set {
				this.speedDuplexNegotiationModeSupportField = value;
			}
		}
		
		public AutomaticCrossOverModeSupport AutomaticCrossOverModeSupport {
			get {
				return this.automaticCrossOverModeSupportField;
			}
			set {
				this.automaticCrossOverModeSupportField = value;
			}
		}
		
		public LinkNegotiationSupport LinkNegotiationSupport {
			get {
				return this.linkNegotiationSupportField;
			}
			set {
				this.linkNegotiationSupportField = value;
			}
		}
	}
}
