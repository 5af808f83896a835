/*
 * Serializable XML root holding a single signed-byte PostScript print-error value.
 */
namespace Toolkit.EWS.Xml
{
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class PostScriptDefinitions
	{
		public sbyte PS_PrintError;
	}
}
