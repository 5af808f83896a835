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
	public class ProfileStatusSupport {
		
		private UIAttributeString nameField;
		
		private IsSelectedSupport isSelectedSupportField;
		
		private access accessField;
		
		private bool accessFieldSpecified;

		public UIAttributeString Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

		public IsSelectedSupport IsSelectedSupport {
			get {
				return this.isSelectedSupportField;
			}
			set {
				this.isSelectedSupportField = value;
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
