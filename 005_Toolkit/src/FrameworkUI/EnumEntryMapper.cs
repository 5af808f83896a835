using System;
using System.Windows.Forms;
using System.Reflection;
using Toolkit.EWS.Xml.Static;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// Remap the value with the construct in the list type
	/// </summary>
	public class EnumEntryMapper
	{
		// resource string mapper
		private ResourceStringMapper			_rsm;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public EnumEntryMapper()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rsm">Resource string mapper.</param>
		public EnumEntryMapper(ResourceStringMapper rsm)
		{
			_rsm = rsm;
		}

		/// <summary>
		/// Finds the Construct given a type.
		/// </summary>
		/// <param name="typeValue">value to check against construct.</param>
		/// <param name="typeList">Construct list.</param>
		/// <param name="unknown">Unknown, who cares...</param>
		/// <returns>Construct to user.</returns>
		public string GetSupportType(short typeValue, object typeList, bool unknown)
		{
			// This returns the text for the first sbyte or short field equal to typeValue whose
			// optional "<name>Specified" flag is true, and empty when none matches. A null
			// typeList throws.
			Type dataType = typeList.GetType();

			//extract elements from object
			foreach (FieldInfo fieldInfo in dataType.GetFields(BindingFlags.Public|BindingFlags.Instance))
			{
				short fieldValue = 0;
				bool  returnType = false;

				if (fieldInfo.FieldType.ToString().Equals("System.SByte"))
				{
					fieldValue = sbyte.Parse(fieldInfo.GetValue(typeList).ToString());
					returnType = true;
				}

				else if (fieldInfo.FieldType.ToString().Equals("System.Int16"))
				{
					fieldValue = short.Parse(fieldInfo.GetValue(typeList).ToString());
					returnType = true;
				}
				
				if (returnType)
				{
					if (fieldValue.Equals(typeValue))
					{
						// Specified is checked only after a value match, so an unset field with a
						// matching value is passed over and the search continues.
						FieldInfo fieldInfoSpecified = dataType.GetField(fieldInfo.Name + "Specified");
 
						if (fieldInfoSpecified != null)
						{
							returnType = (bool) fieldInfoSpecified.GetValue(typeList);
						}

						if (returnType)
						{
							// GetString goes through the device string map and falls back to the
							// field name itself.
							return _rsm.GetString(fieldInfo.Name);
						}
					}
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// Finds the Construct given a type.
		/// </summary>
		/// <param name="typeValue">value to check against construct.</param>
		/// <param name="typeList">Construct list.</param>
		/// <param name="unknown">Unknown, who cares...</param>
		/// <returns>Construct to user.</returns>
		public string GetSupportType(sbyte typeValue, object typeList, bool unknown)
		{
			// Widening keeps the sign, so -1 stays -1.
			return GetSupportType((short) typeValue, typeList, unknown);
		}
	}
}
