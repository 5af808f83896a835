using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using Toolkit.EWS.Xml.Static;

namespace Toolkit.FrameworkUI
{
	/// <summary>
	/// This class is used to find the resources for the construct in combo box.
	/// </summary>
	public class ComboBoxEnumEntryMapper
	{
		// resourec string mapper
		private ResourceStringMapper _rsm;
        
		/// <summary>
		/// Default constructor
		/// </summary>
		public ComboBoxEnumEntryMapper()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rsm">resource string mapper</param>
		public ComboBoxEnumEntryMapper(ResourceStringMapper rsm)
		{
			_rsm = rsm;
		}

        /// <summary>
        /// Finds the resource for the construct in the combo box list.
        /// </summary>
        /// <param name="comboBox">Combo box to search.</param>
        /// <param name="typeValue">Value to map the resource's key.</param>
        /// <param name="typeList">Construct list object.</param>
        /// <param name="unknown">it is not used at the currently.</param>
        /// <returns>a mapper of the construct list</returns>
        public Hashtable ProcessComboBoxList(ComboBox comboBox, short typeValue, object typeList, bool unknown)
		{
			// Only public sbyte or short fields are listed, and only when the device string map
			// names them and their optional "<name>Specified" flag is true. Keys are the localized
			// display strings, so two fields with the same display text make Add throw
			// ArgumentException.
			Hashtable constructList = new Hashtable();
			if (typeList != null)
			{
				Type dataType = typeList.GetType();
				comboBox.Items.Clear();
				comboBox.Text = string.Empty;

				//extract elements from object
				foreach (FieldInfo fieldInfo in dataType.GetFields(BindingFlags.Public|BindingFlags.Instance))
				{
					short fieldValue = 0;
					bool valid = true;

					// GetDSM returns null for unmapped field names, and those fields are skipped
					// entirely.
					string entryName= _rsm.GetDSM(fieldInfo.Name);
					if(entryName!=null)
					{
						FieldInfo fieldInfoSpecified = dataType.GetField(fieldInfo.Name + "Specified");
 
						if (fieldInfoSpecified != null)
						{
							valid = (bool) fieldInfoSpecified.GetValue(typeList);
						}

						if (valid)
						{
							if (fieldInfo.FieldType.ToString().Equals("System.SByte"))
							{
								// The value is widened to short for the comparison but stored
								// boxed as sbyte, so callers must unbox it as sbyte.
								sbyte temp = sbyte.Parse(fieldInfo.GetValue(typeList).ToString());
								constructList.Add(_rsm.GetResource(entryName), temp);
								fieldValue = temp;
							}
							else if (fieldInfo.FieldType.ToString().Equals("System.Int16"))
							{
								fieldValue = short.Parse(fieldInfo.GetValue(typeList).ToString());
								constructList.Add(_rsm.GetResource(entryName), fieldValue);
							}
							else
							{
								valid = false;
							}
						
							if (valid)
							{
								comboBox.Items.Add(_rsm.GetResource(entryName));
 
								if (fieldValue.Equals(typeValue))
								{
									comboBox.SelectedItem = _rsm.GetResource(entryName);
								}
							}			
						}
					}
				}
			}

			if(comboBox.SelectedItem==null)
			{
				// With no match, the first item is selected. If typeList was null, the box was not
				// cleared, so this picks its old first item. An empty box throws
				// ArgumentOutOfRangeException.
				comboBox.SelectedIndex = 0;
			}

			return constructList;
		}

		/// <summary>
		/// Finds the resource for the construct in the combo box list.
		/// </summary>
		/// <param name="comboBox">Combo box to search.</param>
		/// <param name="typeValue">Value to map the resource's key.</param>
		/// <param name="typeList">Construct list object.</param>
		/// <param name="unknown">it is not used at the currently.</param>
		/// <returns>a mapper of the construct list</returns>
		public Hashtable ProcessComboBoxList(ComboBox comboBox, sbyte typeValue, object typeList, bool unknown)
		{
			// Widening keeps the sign, so -1 stays -1.
			return ProcessComboBoxList(comboBox, (short) typeValue, typeList, unknown);
		}

		/// <summary>
		/// Populates the combo box based upon the boolean value selected.
		/// </summary>
		/// <param name="comboBox">Combo box to populate and search.</param>
		/// <param name="boolValue">Value to map to the combo box</param>
		/// <param name="strValue">Resource format.</param>
		public void ProcessComboBoxBoolean(ComboBox comboBox, object boolValue, string strValue)
		{
			// strValue must be "OffOn" or "NoYes", as in BooleanMapper.
			string [] strings = new string[1];

			comboBox.Items.Clear();
			comboBox.Text = string.Empty;

			if (strValue.Equals("OffOn"))
			{
				strings = new string[2];
				strings[0] = _rsm.GetResource("res_Off");
				strings[1] = _rsm.GetResource("res_On");
			}

			else if (strValue.Equals("NoYes"))
			{
				strings = new string[2];
				strings[0] = _rsm.GetResource("res_No_508");
				strings[1] = _rsm.GetResource("res_Yes_508");
			}

			comboBox.Items.AddRange(strings);

			// A boolValue that is neither sbyte nor bool selects index 0. FindString returns -1
			// when nothing matches, which clears the selection.
			int resStringIndex = 0;

			if (boolValue.GetType().ToString().Equals("System.SByte"))
			{
				resStringIndex = comboBox.FindString((sbyte) boolValue == 1 ? strings[1] : strings[0]);
			}

			if (boolValue.GetType().ToString().Equals("System.Boolean"))
			{
				resStringIndex = comboBox.FindString((bool) boolValue ? strings[1] : strings[0]);
			}
			comboBox.SelectedIndex = resStringIndex;
		}

		/// <summary>
		/// Populates the combo box with the given range of data.
		/// </summary>
		/// <param name="comboBox">Combo box to populate and search.</param>
		/// <param name="comboValue">Value to map to the combo box</param>
		/// <param name="dataRangeBegin">The beginning of the range of data.</param>
		/// <param name="dataRangeEnd">The end of the range of data.</param>
		public void ProcessComboBoxRange(ComboBox comboBox, object comboValue, decimal dataRangeBegin, decimal dataRangeEnd)
		{
			// Items are appended without clearing, over an inclusive range in steps of 1. For
			// example, 1 to 3 adds "1", "2", "3". A begin greater than end adds nothing.
			for (decimal index = dataRangeBegin; index <= dataRangeEnd; index ++)
			{
				comboBox.Items.Add(index.ToString());
			}

			// FindString matches by prefix. A value of 1 over the range 10 to 12 selects "10".
			int resStringIndex = comboBox.FindString(comboValue.ToString());

			comboBox.SelectedIndex = resStringIndex;
		}

		/// <summary>
		/// Populates the combo box based upon a data list.  The Data list should 
		/// be in the form of DataDefinitions.
		/// </summary>
		/// <param name="dataList">Expects a DataDefinitions object.</param>
		public void ProcessComboBoxRange(ComboBox comboBox, object comboValue, object dataList)
		{
			// The type is compared by full name, so subclasses are ignored. The range is applied
			// only when both ends are marked specified.
			if (dataList.GetType().ToString().Equals("Toolkit.EWS.Xml.Static.DataDefinitions"))
			{
				DataDefinitions data = (DataDefinitions) dataList;
				if (data.dataRangeBeginSpecified && data.dataRangeEndSpecified)
				{
					ProcessComboBoxRange(comboBox, comboValue, data.dataRangeBegin, data.dataRangeEnd);
				}
			}
		}
	}
}
