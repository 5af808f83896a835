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
	public class IoConfigSupport {
		
		private IoDeviceConfigSupport ioDeviceConfigSupportField;
		
		private IoDeviceProtocolConfigSupport ioDeviceProtocolConfigSupportField;
		
		private access accessField;
		
		private bool accessFieldSpecified;

		public IoDeviceConfigSupport IoDeviceConfigSupport {
			get {
				return this.ioDeviceConfigSupportField;
			}
			set {
				this.ioDeviceConfigSupportField = value;
			}
		}

		public IoDeviceProtocolConfigSupport IoDeviceProtocolConfigSupport {
			get {
				return this.ioDeviceProtocolConfigSupportField;
			}
			set {
				this.ioDeviceProtocolConfigSupportField = value;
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
