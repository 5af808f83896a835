/*
 * Builds the web addresses shown by privacy-related popups, and only a few of them depend on the
 * country code given at construction. The constructor stores the device and calls initStrings
 * once. initStrings maps the code, ignoring case, to a region tag and a country/language path
 * segment, and those two fields are the only per-instance state the getters read. The ordering-yes
 * URL appends the region tag, the privacy-policy and terms-of-use URLs splice in the path segment,
 * and the instant-support decline URL is delegated to HubLinkGenerator with the stored device.
 * Every other getter returns a constant string whatever the country.
 */
namespace Toolkit.FrameworkUI
{
    /// <summary>
    /// Class PrivacyPageURLGenerator
    /// Generates honorable level URLs for the privacy popups.
    /// </summary>
    public class PrivacyPageURLGenerator
    {
        private string _country = null;
        /// <summary>
        /// Region tag chosen by initStrings, always one of "na", "la", "emea" or "ap". It is
        /// appended to the ordering-yes URL and returned unchanged by getRegion.
        /// </summary>
        private string _region = null;
        /// <summary>
        /// Path segment of the form country/language/ with a trailing slash, so the URL builders
        /// can append a page file name directly; for example "fr" yields "fr/fr/", which
        /// getPrivacyPolicyURL follows with "privacy.html".
        /// </summary>
        private string _countrySubStr = null;

        /// <summary>
        /// Stored without any check and used only when getInstantSupportNoURL passes it to a new
        /// HubLinkGenerator.
        /// </summary>
        Toolkit.DeviceEnumeration.ClientDevice _currentDevice = null;


        /// <summary>
        /// Creates a new instance of a PrivacyPageURLGenerator.
        /// </summary>
        /// <param name="countryCode">ISO 2 letter country code (e.g. "fr", "dk", "nl")</param>
        public PrivacyPageURLGenerator(string countryCode, Toolkit.DeviceEnumeration.ClientDevice currentDevice)
        {
            this._country = countryCode;
            this._currentDevice = currentDevice;
            // Must run in the constructor because every country-dependent getter reads _region or
            // _countrySubStr, and both stay null until it runs; a null countryCode throws from the
            // ToLower call inside it, so no instance is created.
            initStrings(countryCode);
        }

        /// <summary>
        /// Gets a URL to a page with more details
        /// </summary>
        /// <returns>The SureSupply yes URL</returns>
        public string getSureSupplyYesURL()
        {
            // This is the only getter that uses the region tag, so for example a "de" instance
            // ends the URL with "emea" and an unlisted code ends it with "na".
            string sureSupplyYesURL = "https://www.vendor.example/post-embed/ordersupplies-" + this._region;
            return sureSupplyYesURL;
        }

        /// <summary>
        /// Gets a URL to a page with more details (the default decline URL)
        /// </summary>
        /// <returns>The SureSupply no URL</returns>
        public string getSureSupplyNoURL()
        {
            // Constant, returned the same for every country and device.
            string sureSupplyNoURL = "https://www.vendor.example/buy/suresupply/?prn";
            return sureSupplyNoURL;
        }

        /// <summary>
        /// Gets a URL to a page with more details
        /// </summary>
        /// <returns>The URL</returns>
        public string getSureSupplyLearnMoreURL()
        {
            // Constant as well; neither the region nor the country segment affects it.
            string sureSupply_learnMore = "http://www.vendor.example/learn/suresupply/?prn";
            return sureSupply_learnMore;

        }
        /// <summary>
        /// Gets a URL to a page with more details
        /// </summary>
        /// <returns>The URL</returns>
        public string getInstantSupportYesURL()
        {
            // Constant, unlike its decline counterpart below, which depends on the device.
            string instantSupportYesURL = "https://www.vendor.example/post-embed/myprinter";
            return instantSupportYesURL;
        }

        /// <summary>
        /// Gets a URL to a more useful page
        /// </summary>
        /// <returns>The URL</returns>
        public string getInstantSupportNoURL()
        {
            // A fresh HubLinkGenerator is built from the stored device on each call, and its link
            // is returned as is with nothing cached in this class.
            HubLinkGenerator hubLinkGenerator = new HubLinkGenerator(_currentDevice);
            string instantSupportNoURL = hubLinkGenerator.getHubLink();
            return instantSupportNoURL;
        }

        /// <summary>
        /// Gets a URL to the privacy policy of the current country.
        /// </summary>
        /// <returns>The privacy policy URL</returns>
        public string getPrivacyPolicyURL()
        {
            string privacyPolicyURL = null;

            // _countrySubStr already ends in a slash, so the file name is appended with no
            // separator; for example "JP" maps to "jp/ja/", giving a path that ends in
            // "jp/ja/privacy.html".
            privacyPolicyURL = "http://welcome.vendor.example/country/" + this._countrySubStr + "privacy.html";

            return privacyPolicyURL;
        }

        /// <summary>
        /// Gets a URL to the terms of use of the current country.
        /// </summary>
        /// <returns>The terms of use URL</returns>
        public string getTermsOfUseURL()
        {
            string termsOfUseURL = null;

            // Same prefix and country segment as the privacy policy, differing only in the file
            // name, so both pages always point at the same country folder.
            termsOfUseURL = "http://welcome.vendor.example/country/" + this._countrySubStr + "termsofuse.html";

            return termsOfUseURL;
        }

        /// <summary>
        /// Gets a URL to the page about shared information.
        /// </summary>
        /// <returns>The shared information URL</returns>
        public string getSharedInfoURL()
        {
            // Constant and independent of the country code.
            string sharedInfoURL = "http://www.vendor.example/learn/suresupply/privacy/";
            return sharedInfoURL;
        }

        /// <summary>
        /// Gets a URL to the vendor website
        /// </summary>
        /// <returns>The website URL</returns>
        public string getHPDotComURL()
        {
            // Constant and independent of the country code.
            string hpDotComURL = "http://www.vendor.example";
            return hpDotComURL;
        }
        /// <summary>
        /// Determines the region of the country that the instance of this class was created with.
        /// </summary>
        /// <returns>The region code ("na", "la", "emea" or "ap")</returns>
        public string getRegion()
        {
            // Never null on a constructed instance, because every branch of initStrings, the
            // default included, assigns it.
            return _region;
        }
        /// <summary>
        /// Each branch of the switch, including default, sets both _region and _countrySubStr
        /// together, so the getters never see one assigned without the other.
        /// </summary>
        private void initStrings(string countryCode)
        {
            string cc = countryCode;

            // Lowercasing before the switch makes matching case-insensitive, so "DE", "De" and
            // "de" all select the same branch.
            switch (cc.ToLower())
            {
                // The first group of codes gets region "na"; the segment chosen here only affects
                // the policy and terms pages, while the region affects the ordering URL.
                case "ca":
                    _region = "na";
                    _countrySubStr = "ca/en/";
                    break;
                
                case "us":
                    _region = "na";
                    _countrySubStr = "us/en/";
                    break;
                // These three codes are also placed under region "na", each with its own Spanish
                // or Portuguese segment.
                case "ar":
                    _region="na";
                    _countrySubStr ="ar/es/";
                    break;
                case "bo":
                    _region="na";
                    _countrySubStr ="bo/es/";
                    break;
                case "br":
                    _region="na";
                    _countrySubStr ="br/pt/";
                    break;
                // Codes from here through "ve" get region "la"; "cb", "ns" and "pr" use shared
                // Latin America segments instead of a per-country folder, with "ns" and "pr"
                // pointing at the same one.
                case "cb":
                    _region="la";
                    _countrySubStr ="lamerica_nsc_carib/en/";
                    break;
                case "ns":
                    _region="la";
                    _countrySubStr ="lamerica_nsc_cnt_amer/es/";
                    break;
                case "cl":
                    _region="la";
                    _countrySubStr ="cl/es/";
                    break;
                case "co":
                    _region="la";
                    _countrySubStr ="co/es/";
                    break;
                case "ec":
                    _region="la";
                    _countrySubStr ="ec/es/";
                    break;
                case "mx":
                    _region="la";
                    _countrySubStr ="mx/es/";
                    break;
                case "py":
                    _region="la";
                    _countrySubStr ="py/es/";
                    break;
                case "pe":
                    _region="la";
                    _countrySubStr ="pe/es/";
                    break;
                case "pr":
                    _region="la";
                    _countrySubStr ="lamerica_nsc_cnt_amer/es/";
                    break;
                case "uy":
                    _region="la";
                    _countrySubStr ="uy/es/";
                    break;
                case "ve":
                    _region="la";
                    _countrySubStr ="ve/es/";
                    break;
                // Codes from here through "uz" get region "emea"; "aa" and "me" use shared Africa
                // and Middle East segments.
                case "aa":
                    _region="emea";
                    _countrySubStr ="emea_africa/en/";
                    break;
                case "at":
                    _region="emea";
                    _countrySubStr ="at/de/";
                    break;
                case "be":
                    _region="emea";
                    _countrySubStr ="be/fr/";
                    break;
                // Like "hr", "ee", "gr", "il", "lv", "lt", "ro", "sa", "sk" and "si" below, this
                // code keeps region "emea" but takes the "us/en/" segment, so its policy and terms
                // links match those of the default case.
                case "bg":
                    _region="emea";
                    _countrySubStr ="us/en/";
                    break;
                case "hr":
                    _region="emea";
                    _countrySubStr ="us/en/";
                    break;
                case "cz":
                    _region="emea";
                    _countrySubStr ="cz/cs/";
                    break;
                case "dk":
                    _region="emea";
                    _countrySubStr ="dk/da/";
                    break;
                case "ee":
                    _region="emea";
                    _countrySubStr ="us/en/";
                    break;
                case "fi":
                    _region="emea";
                    _countrySubStr ="fi/fi/";
                    break;
                case "fr":
                    _region="emea";
                    _countrySubStr ="fr/fr/";
                    break;
                case "de":
                     _region="emea";
                     _countrySubStr ="de/de/";
                    break;
                case "gr":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "hu":
                     _region="emea";
                     _countrySubStr ="hu/hu/";
                    break;
                case "ie":
                     _region="emea";
                     _countrySubStr ="ie/en/";
                    break;
                case "il":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "it":
                     _region="emea";
                     _countrySubStr ="it/it/";
                    break;
                case "lv":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "lt":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "me":
                     _region="emea";
                     _countrySubStr ="emea_middle_east/en/";
                    break;
                case "nl":
                     _region="emea";
                     _countrySubStr ="nl/nl/";
                    break;
                case "no":
                     _region="emea";
                     _countrySubStr ="no/no/";
                    break;
                case "pl":
                     _region="emea";
                     _countrySubStr ="pl/pl/";
                    break;
                case "pt":
                     _region="emea";
                     _countrySubStr ="pt/pt/";
                    break;
                case "ro":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "ru":
                     _region="emea";
                     _countrySubStr ="ru/ru/";
                    break;
                case "sa":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "sk":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "si":
                     _region="emea";
                     _countrySubStr ="us/en/";
                    break;
                case "za":
                     _region="emea";
                     _countrySubStr ="za/en/";
                    break;
                case "es":
                     _region="emea";
                     _countrySubStr ="es/es/";
                    break;
                case "se":
                     _region="emea";
                     _countrySubStr ="se/sv/";
                    break;
                case "ch":
                     _region="emea";
                     _countrySubStr ="ch/de/";
                    break;
                case "tr":
                     _region="emea";
                     _countrySubStr ="tr/tr/";
                    break;
                case "ua":
                     _region="emea";
                     _countrySubStr ="ua/uk/";
                    break;
                // Both spellings fall through to one branch, so either code yields "uk/en/".
                case "gb":
                case "uk":
                     _region="emea";
                     _countrySubStr ="uk/en/";
                    break;
                // Shares the "ua/uk/" segment assigned to "ua" above.
                case "uz":
                     _region="emea";
                     _countrySubStr ="ua/uk/";
                    break;
                // Codes from here through "vn" get region "ap"; "ss" reuses the "id/en/" segment
                // of "id".
                case "au":
                     _region="ap";
                     _countrySubStr ="au/en/";
                    break;
                case "cn":
                     _region="ap";
                     _countrySubStr ="cn/zh/";
                    break;
                case "hk":
                     _region="ap";
                     _countrySubStr ="hk/zh/";
                    break;
                case "in":
                     _region="ap";
                     _countrySubStr ="in/en/";
                    break;
                case "id":
                     _region="ap";
                     _countrySubStr ="id/en/";
                    break;
                case "jp":
                     _region="ap";
                     _countrySubStr ="jp/ja/";
                    break;
                case "kr":
                     _region="ap";
                     _countrySubStr ="kr/ko/";
                    break;
                case "my":
                     _region="ap";
                     _countrySubStr ="my/en/";
                    break;
                case "nz":
                     _region="ap";
                     _countrySubStr ="nz/en/";
                    break;
                case "ph":
                     _region="ap";
                     _countrySubStr ="ph/en/";
                    break;
                case "sg":
                     _region="ap";
                     _countrySubStr ="sg/en/";
                    break;
                case "ss":
                     _region="ap";
                     _countrySubStr ="id/en/";
                    break;
                case "tw":
                     _region="ap";
                     _countrySubStr ="tw/zh/";
                    break;
                case "th":
                     _region="ap";
                     _countrySubStr ="th/en/";
                    break;
                case "vn":
                     _region="ap";
                     _countrySubStr ="vn/en/";
                    break;
                // Any code not listed above, such as "xx", is treated like "us": region "na" and
                // segment "us/en/". No error is raised, so callers cannot tell an unknown code
                // from a recognised one.
                default:
                    _region="na";
                    _countrySubStr ="us/en/";
                    break;
            }
	   }
    }
}
