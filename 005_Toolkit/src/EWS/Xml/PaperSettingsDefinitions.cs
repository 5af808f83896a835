/*
 * Describes the paper section of the configuration page for XmlSerializer: each setting is a
 * public field paired with an ignored Specified flag. On reading, a flag becomes true only when
 * its element was present. On writing, the serializer emits a field only while its flag is true,
 * so an absent setting round-trips as absent instead of as zero.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// The paper section of the configuration page: the paper handling settings (PaperOutTime is
	/// an sbyte here) and, per paper type, its mode, a code of the static tree's
	/// PaperTypeModeSupport list.
	/// </summary>
	public class PaperSettingsDefinitions
	{
		/// <summary>
		/// The sbyte settings hold codes, not sizes or counts; sbyte limits them to -128 through
		/// 127, and an element outside that range makes deserialization fail.
		/// </summary>
		public sbyte DefaultPaperSize;
		[XmlIgnore]
		public bool DefaultPaperSizeSpecified;
		public sbyte DefaultPaperType;
		[XmlIgnore]
		public bool DefaultPaperTypeSpecified;
		public sbyte ManualFeed;
		[XmlIgnore]
		public bool ManualFeedSpecified;
		public sbyte Duplex;
		[XmlIgnore]
		public bool DuplexSpecified;
		public sbyte Bind;
		[XmlIgnore]
		public bool BindSpecified;
		/// <summary>
		/// Tray sizes and types come in three numbered pairs; a tray whose elements are absent
		/// keeps its flags false after reading.
		/// </summary>
		public sbyte Tray1Size;
		[XmlIgnore]
		public bool Tray1SizeSpecified;
		public sbyte Tray2Size;
		[XmlIgnore]
		public bool Tray2SizeSpecified;
		public sbyte Tray3Size;
		[XmlIgnore]
		public bool Tray3SizeSpecified;
		public sbyte Tray1Type;
		[XmlIgnore]
		public bool Tray1TypeSpecified;
		public sbyte Tray2Type;
		[XmlIgnore]
		public bool Tray2TypeSpecified;
		public sbyte Tray3Type;
		[XmlIgnore]
		public bool Tray3TypeSpecified;
		/// <summary>
		/// PaperOutTime shares the sbyte range, so a value above 127 cannot be read into this
		/// field.
		/// </summary>
		public sbyte PaperOutTime;
		[XmlIgnore]
		public bool PaperOutTimeSpecified;
		public sbyte PaperOutAction;
		[XmlIgnore]
		public bool PaperOutActionSpecified;
		/// <summary>
		/// From here on, each paper type's mode is a short, and the field order fixes the element
		/// order when XmlSerializer writes the section.
		/// </summary>
		public short PlainPaperType;
		[XmlIgnore]
		public bool PlainPaperTypeSpecified;
		public short LightPaperType;
		[XmlIgnore]
		public bool LightPaperTypeSpecified;
		public short IntermediatePaperType;
		[XmlIgnore]
		public bool IntermediatePaperTypeSpecified;
		public short MidWeightPaperType;
		[XmlIgnore]
		public bool MidWeightPaperTypeSpecified;
		public short HeavyPaperType;
		[XmlIgnore]
		public bool HeavyPaperTypeSpecified;
		public short ExtraHeavyPaperType;
		[XmlIgnore]
		public bool ExtraHeavyPaperTypeSpecified;
		public short LightGlossyPaperType;
		[XmlIgnore]
		public bool LightGlossyPaperTypeSpecified;
		public short MidWeightGlossyPaperType;
		[XmlIgnore]
		public bool MidWeightGlossyPaperTypeSpecified;
		public short GlossyPaperType;
		[XmlIgnore]
		public bool GlossyPaperTypeSpecified;
		public short HeavyGlossyPaperType;
		[XmlIgnore]
		public bool HeavyGlossyPaperTypeSpecified;
		public short ExtraHeavyGlossyPaperType;
		[XmlIgnore]
		public bool ExtraHeavyGlossyPaperTypeSpecified;
		public short CardGlossyPaperType;
		[XmlIgnore]
		public bool CardGlossyPaperTypeSpecified;
		public short TransparencyPaperType;
		[XmlIgnore]
		public bool TransparencyPaperTypeSpecified;
		public short LabelsPaperType;
		[XmlIgnore]
		public bool LabelsPaperTypeSpecified;
		public short LetterheadPaperType;
		[XmlIgnore]
		public bool LetterheadPaperTypeSpecified;
		public short PreprintedPaperType;
		[XmlIgnore]
		public bool PreprintedPaperTypeSpecified;
		public short PrepunchedPaperType;
		[XmlIgnore]
		public bool PrepunchedPaperTypeSpecified;
		public short ColoredPaperType;
		[XmlIgnore]
		public bool ColoredPaperTypeSpecified;
		public short RoughPaperType;
		[XmlIgnore]
		public bool RoughPaperTypeSpecified;
		public short HeavyRoughPaperType;
		[XmlIgnore]
		public bool HeavyRoughPaperTypeSpecified;
		public short BondPaperType;
		[XmlIgnore]
		public bool BondPaperTypeSpecified;
		public short RecycledPaperType;
		[XmlIgnore]
		public bool RecycledPaperTypeSpecified;
		public short EnvelopePaperType;
		[XmlIgnore]
		public bool EnvelopePaperTypeSpecified;
		public short HeavyEnvelopePaperType;
		[XmlIgnore]
		public bool HeavyEnvelopePaperTypeSpecified;
		public short ToughPaperType;
		[XmlIgnore]
		public bool ToughPaperTypeSpecified;
		/// <summary>
		/// When this object is built for writing, any setting whose Specified flag stays false is
		/// left out of the output entirely, even if its value was assigned.
		/// </summary>
		public short VellumPaperType;
		[XmlIgnore]
		public bool VellumPaperTypeSpecified;
	}
}
