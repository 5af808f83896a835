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
	public class NetworkProfileSupport {
		
		private IPv4NetworkSupport iPv4NetworkSupportField;
		
		private IPv6NetworkSupport iPv6NetworkSupportField;

		public IPv4NetworkSupport IPv4NetworkSupport {
			get {
				return this.iPv4NetworkSupportField;
			}
			set {
				this.iPv4NetworkSupportField = value;
			}
		}

		public IPv6NetworkSupport IPv6NetworkSupport {
			get {
				return this.iPv6NetworkSupportField;
			}
			set {
				this.iPv6NetworkSupportField = value;
			}
		}
	}
}
