/*
 * Photo card settings group where each field has an XmlIgnore'd Specified flag, so an element is
 * written only when flagged and an absent one leaves its flag false.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	public class PhotoCardSettingsDefinitions
	{
		public sbyte PhotoCardEnable;
		[XmlIgnore]
		public bool PhotoCardEnableSpecified;
		public sbyte PhotoImageSize;
		[XmlIgnore]
		public bool PhotoImageSizeSpecified;
		public sbyte PhotoMediaSize;
		[XmlIgnore]
		public bool PhotoMediaSizeSpecified;
		public sbyte PhotoMediaType;
		[XmlIgnore]
		public bool PhotoMediaTypeSpecified;
		public int PhotoNumCopies;
		[XmlIgnore]
		public bool PhotoNumCopiesSpecified;
		public sbyte PhotoOutputColor;
		[XmlIgnore]
		public bool PhotoOutputColorSpecified;
	}
}
