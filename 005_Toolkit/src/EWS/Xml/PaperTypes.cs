using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// Root of the paper types page: per paper type its mode, a code of the static tree's
	/// PaperTypeModeSupport list. A paper type the device leaves out keeps its Specified flag false
	/// and is not written back.
	/// </summary>
	[XmlRoot(Namespace="", IsNullable=false)]
	public class PaperTypes
	{
		public short PlainPaperType;
		[XmlIgnore]
		public bool PlainPaperTypeSpecified;
		public short LightPaperType;
		[XmlIgnore]
		public bool LightPaperTypeSpecified;
		public short IntermediatePaperType;
		[XmlIgnore]
		public bool IntermediatePaperTypeSpecified;
		public short HeavyPaperType;
		[XmlIgnore]
		public bool HeavyPaperTypeSpecified;
		public short ExtraHeavyPaperType;
		[XmlIgnore]
		public bool ExtraHeavyPaperTypeSpecified;
		public short BondPaperType;
		[XmlIgnore]
		public bool BondPaperTypeSpecified;
		public short ColoredPaperType;
		[XmlIgnore]
		public bool ColoredPaperTypeSpecified;
		public short LetterheadPaperType;
		[XmlIgnore]
		public bool LetterheadPaperTypeSpecified;
		public short PreprintedPaperType;
		[XmlIgnore]
		public bool PreprintedPaperTypeSpecified;
		public short PrepunchedPaperType;
		[XmlIgnore]
		public bool PrepunchedPaperTypeSpecified;
		public short RecycledPaperType;
		[XmlIgnore]
		public bool RecycledPaperTypeSpecified;
		public short LabelsPaperType;
		[XmlIgnore]
		public bool LabelsPaperTypeSpecified;
		public short EnvelopePaperType;
		[XmlIgnore]
		public bool EnvelopePaperTypeSpecified;
		public short RoughPaperType;
		[XmlIgnore]
		public bool RoughPaperTypeSpecified;
		public short HeavyRoughPaperType;
		[XmlIgnore]
		public bool HeavyRoughPaperTypeSpecified;
		public short TransparencyPaperType;
		[XmlIgnore]
		public bool TransparencyPaperTypeSpecified;
	}
}
