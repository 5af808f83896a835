using System;
using System.Windows.Forms;
using Toolkit.FrameworkUI;

namespace Toolkit.FrameworkUI
{
    /// <summary>
    /// This mapper class is used to get the construct with Boolean type
    /// </summary>
    public class BooleanMapper
    {
        private ResourceStringMapper _rsm;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BooleanMapper()
        {}

        /// <summary>
        /// Constructor with resource string mapping
        /// </summary>
        /// <param name="rsm"> mapping object for resource string</param>
        public BooleanMapper(ResourceStringMapper rsm)
        {
            this._rsm = rsm;
        }

        /// <summary>
        /// Maps Boolean value to the specific resource constructs
        /// </summary>
        /// <param name="boolValue">Boolean value</param>
        /// <param name="strValue">resource format</param>
        public string MapBooleanValue(object boolValue, string strValue)
        {
            // strValue is expected to be "OffOn" or "NoYes". Any other value leaves a one-element
            // array of null, and a true or 1 value then indexes past its end.
            string [] strings = new string[1];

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

            // Only a boxed sbyte or bool is mapped. For an sbyte, only 1 gives the second string,
            // and every other value, including -1, gives the first. The default constructor leaves
            // _rsm null, so "OffOn" or "NoYes" would throw.
            if (boolValue.GetType().ToString().Equals("System.SByte"))
            {
                return (sbyte) boolValue == 1 ? strings[1] : strings[0];
            }

            if (boolValue.GetType().ToString().Equals("System.Boolean"))
            {
                return (bool) boolValue ? strings[1] : strings[0];
            }

            return string.Empty;
        }
    }
}
