using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// Root of the printing defaults page. Courier and Orientation are codes of the static tree's
	/// CourierSupport and OrientationSupport lists.
	/// </summary>
	[XmlRoot(Namespace="", IsNullable=false)]
	public class Printing
	{
		public int Copies;
		public bool WideA4;
		public sbyte Courier;
		public sbyte Orientation;
	}
}
