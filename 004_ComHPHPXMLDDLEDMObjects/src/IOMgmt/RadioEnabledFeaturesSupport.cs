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
	public class RadioEnabledFeaturesSupport {
		
		private IbssAlwaysUpSupport ibssAlwaysUpSupportField;
		
		private IbssProtocolSupport ibssProtocolSupportField;
		
		private EssProtocolSupport essProtocolSupportField;
		
		private access accessField;
		
		private bool accessFieldSpecified;
		
		public IbssAlwaysUpSupport IbssAlwaysUpSupport {
			get {
				return this.ibssAlwaysUpSupportField;
			}
			set {
				this.ibssAlwaysUpSupportField = value;
			}
		}
		
		public IbssProtocolSupport IbssProtocolSupport {
			get {
				return this.ibssProtocolSupportField;
			}
			set {
				this.ibssProtocolSupportField = value;
			}
		}
		
		public EssProtocolSupport EssProtocolSupport {
			get {
				return this.essProtocolSupportField;
			}
			set {
				this.essProtocolSupportField = value;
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
