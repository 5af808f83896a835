using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Base of the version helpers that read one deserialized tree. It turns the capability
	/// elements of the dictionaries into plain values.
	/// </summary>
	public class LedmHelper
	{
		/// <summary>
		/// Provides MIN and MAX unsigned int limits of a range.
		/// </summary>
		protected Hashtable GetRange(UIAttributeRange range)
		{
			Hashtable limits = new Hashtable();
			limits["MIN"] = range.Min;
			limits["MAX"] = range.Max;
			return limits;
		}

		/// <summary>
		/// Provides the maximum length of a string.
		/// </summary>
		protected int GetStringLength(UIAttributeString attributeString)
		{
			return attributeString.MaxLength;
		}
	}
}
