/*
 * Exposes the limits from a fax block list capability tree: the allowed string length of blocked
 * numbers, the ranges for ID numbers and list size, and the supported match kinds. Each value is
 * read straight from the wrapped object, and the inherited LedmHelper methods turn the raw
 * elements into a length or a Hashtable range.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxBlockList
{
    public class FaxBlockListCapHelper1 : LedmHelper
    {
        private FaxBlockListCap _faxBlockListObj;

        /// <summary>
        /// The capability object is stored as given. Every getter dereferences it, so if it is null
        /// each read throws NullReferenceException.
        /// </summary>
        public FaxBlockListCapHelper1(FaxBlockListCap faxBlockListObj)
        {
                this._faxBlockListObj = faxBlockListObj;
            }

        public Int32 BlockedFaxNumbersStringLength
        {
            get
            {
                    return GetStringLength(this._faxBlockListObj.BlockedFaxNumberSupport);
                }

            }
        public Hashtable IDNumberRange
        {
            get
            {
                    return (GetRange(this._faxBlockListObj.IDNumberSupport));
                }
        }
        public Hashtable BlockedFaxListMaxLengthRange
        {
            get
            {
                    return (GetRange(this._faxBlockListObj.FaxBlockListMaxSize));
                }
        }
        public BlockedFaxMatch[] BlockedFaxMatchSupport
        {
            get
            {
                    // If the BlockedFaxMatchSupport element is absent, this throws rather than
                    // returning an empty array.
                    return this._faxBlockListObj.BlockedFaxMatchSupport.BlockedFaxMatch;
                }
        }
    }
}
