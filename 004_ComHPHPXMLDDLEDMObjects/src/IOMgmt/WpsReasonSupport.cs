using System.Xml.Serialization;
using Com.HP.HPXML.DD.DDWifi;

namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt
{
	using System;

	[Serializable]
	[XmlType(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmtcap/2009/07/21")]
	[XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/ledm/iomgmtcap/2009/07/21", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class WpsReasonSupport {
		
		private WpsReason[] wpsReasonField;
		
		private access accessField;
		
		private bool accessFieldSpecified;

		[XmlElement("WpsReason", Namespace="http://www.hp.com/schemas/imaging/con/wifi/2009/06/26")]
		public WpsReason[] WpsReason {
			get {
				return this.wpsReasonField;
			}
			set {
				this.wpsReasonField = value;
			}
		}

		[XmlAttribute]
		public access access {
			get {
				return this.accessField;
			}
			set {
				this.accessField = value;
			}
		}

		[XmlIgnore]
		public bool accessSpecified {
			get {
				return this.accessFieldSpecified;
			}
			set {
				this.accessFieldSpecified = value;
			}
		}
	}
}
