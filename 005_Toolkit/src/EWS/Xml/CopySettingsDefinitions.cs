/*
 * Copy settings group with no Specified flags, so every field is always written and reads as 0
 * when its element is absent.
 */
using System.Xml.Serialization ;

namespace Toolkit.EWS.Xml
{
	public class CopySettingsDefinitions
	{
		public sbyte CopyQuality;
		public sbyte CopyContrast;
		public sbyte Collation;
		public short NumberCopies;
		public sbyte DefaultCopyReduceEnlarge;
		public sbyte CopyOrientation;
		public short Custom;
	}
}
