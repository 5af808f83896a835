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
	public class VsaCodeSupport {
		
		private SeveritySupport severitySupportField;
		
		private UIAttributeRange ruleNumberField;
		
		private VsaParamSupport vsaParamSupportField;

		public SeveritySupport SeveritySupport {
			get {
				return this.severitySupportField;
			}
			set {
				this.severitySupportField = value;
			}
		}

		public UIAttributeRange RuleNumber {
			get {
				return this.ruleNumberField;
			}
			set {
				this.ruleNumberField = value;
			}
		}

		public VsaParamSupport VsaParamSupport {
			get {
				return this.vsaParamSupportField;
			}
			set {
				this.vsaParamSupportField = value;
			}
		}
	}
}
