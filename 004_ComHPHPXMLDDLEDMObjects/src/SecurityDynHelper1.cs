/*
 * Wraps a SecurityDyn object so its Password can be read and written through a LedmHelper-derived
 * class; both accessors go straight to the wrapped object, so a write shows up for every holder of
 * it.
 */
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.Security;

namespace Com.HP.HPXML.DD.LEDMObjects
{
     public class SecurityDynHelper1: LedmHelper
    {
         private SecurityDyn _securityTreeObj;

        public SecurityDynHelper1(SecurityDyn securityTreeObj)
        {
            this._securityTreeObj = securityTreeObj;
        }

        #region Properties

        public string Password
        {
            get { return this._securityTreeObj.Password; }
            set
            {
                this._securityTreeObj.Password = value;
            }
        }

        #endregion Properties
    }
}
