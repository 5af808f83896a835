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
	public class NetworkStatsSupport {
		
		private NetworkStatisticsSupport networkStatisticsSupportField;
		
		private NetworkStatistics2Support networkStatistics2SupportField;
		
		private WirelessStatisticsSupport wirelessStatisticsSupportField;

		public NetworkStatisticsSupport NetworkStatisticsSupport {
			get {
				return this.networkStatisticsSupportField;
			}
			set {
				this.networkStatisticsSupportField = value;
			}
		}

		public NetworkStatistics2Support NetworkStatistics2Support {
			get {
				return this.networkStatistics2SupportField;
			}
			set {
				this.networkStatistics2SupportField = value;
			}
		}

		public WirelessStatisticsSupport WirelessStatisticsSupport {
			get {
				return this.wirelessStatisticsSupportField;
			}
			set {
				this.wirelessStatisticsSupportField = value;
			}
		}
	}
}
