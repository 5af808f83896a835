/*
 * Fills in the referrer of a shop-for-supplies request. The helper keeps the request object, and
 * its only member, a write-only property, builds the Referrer element.
 */
using System;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class ShopForSuppliesHelper1 : LedmHelper
    {
        private ShopForSuppliesRequest _shopForSuppliesRequestObj;
        public ShopForSuppliesHelper1(ShopForSuppliesRequest shopForSuppliesRequestObj)
        {
                this._shopForSuppliesRequestObj = shopForSuppliesRequestObj;
                }
            
        /// <summary>
        /// Sets the referrer field in the ShopForSuppliesRequest tree
        /// </summary>
        public String Referrer
        {
            set
            { 
                        
                        // Each set builds a fresh Referrer that replaces the old one. Its type is
                        // always xreferrerpath, with typeSpecified true so the type is serialized,
                        // and a null value is stored as is.
                        this._shopForSuppliesRequestObj.Referrer = new Referrer();

                        this._shopForSuppliesRequestObj.Referrer.type = ReferrerType.xreferrerpath;
                        this._shopForSuppliesRequestObj.Referrer.typeSpecified = true;
                        this._shopForSuppliesRequestObj.Referrer.Value = value;
                    }
        }
    }
}
