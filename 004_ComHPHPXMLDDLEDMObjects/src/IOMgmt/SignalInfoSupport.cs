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
	public class SignalInfoSupport {
		
		private UIAttributeRange minSignalStrengthField;
		
		private UIAttributeRange signalStrengthField;
		
		private UIAttributeRange maxSignalStrengthField;
		
		private UIAttributeRange dBmField;
		
		private UIAttributeRange rankField;
		
		private access accessField;
		
		private bool accessFieldSpecified;

		public UIAttributeRange MinSignalStrength {
			get {
				return this.minSignalStrengthField;
			}
			set {
				this.minSignalStrengthField = value;
			}
		}

		public UIAttributeRange SignalStrength {
			get {
				return this.signalStrengthField;
			}
			set {
				this.signalStrengthField = value;
			}
		}

		public UIAttributeRange MaxSignalStrength {
			get {
				return this.maxSignalStrengthField;
			}
			set {
				this.maxSignalStrengthField = value;
			}
		}

		public UIAttributeRange dBm {
			get {
				return this.dBmField;
			}
			set {
				this.dBmField = value;
			}
		}

		public UIAttributeRange Rank {
			get {
				return this.rankField;
			}
			set {
				this.rankField = value;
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
