/*
 * Holds region codes, with North America as the default, and per-country path fragments of the
 * form country/language/ for building localized URLs. Several countries have no fragment of their
 * own and reuse another one's value, most often "us/en/", so URLs built for them lead to the same
 * page as that country.
 */
namespace Toolkit.AppConstants
{
  using System;

	/// <summary><p>Title: Regional Constants.</p>
	/// <p> Description: </p></summary>
	public struct IRegionalConstants
	{
		/// <summary>Region we are currently in.</summary>
		public const String RegionStrNA = "na";
		public const String RegionStrLA = "la";
		public const String RegionStrEMEA = "emea";
		public const String RegionStrAP = "ap";
		/// <summary>
		/// An alias, not a literal, so it evaluates to "na" and follows any change to RegionStrNA.
		/// </summary>
		public const String RegionStrDefault = RegionStrNA; // Assume North America

		/// <summary>Country substrings for use with the URL construction routine.</summary>
		public const  String CountrySubstrCA = "ca/en/";
		public const  String CountrySubstrUS = "us/en/";
		public const  String CountrySubstrAR = "ar/es/";
		public const  String CountrySubstrBO = "bo/es/";
		public const  String CountrySubstrBR = "br/pt/";
		/// <summary>
		/// CB and NS use grouped regional paths instead of a country code, and PR below shares NS's
		/// exact value.
		/// </summary>
		public const  String CountrySubstrCB = "lamerica_nsc_carib/en/";
		public const  String CountrySubstrNS = "lamerica_nsc_cnt_amer/es/";
		public const  String CountrySubstrCL = "cl/es/";
		public const  String CountrySubstrCO = "co/es/";
		public const  String CountrySubstrEC = "ec/es/";
		public const  String CountrySubstrMX = "mx/es/";
		public const  String CountrySubstrPY = "py/es/";
		public const  String CountrySubstrPE = "pe/es/";
		public const  String CountrySubstrPR = "lamerica_nsc_cnt_amer/es/";
		public const  String CountrySubstrUY = "uy/es/";
		public const  String CountrySubstrVE = "ve/es/";

		public const  String CountrySubstrAA = "emea_africa/en/";
		public const  String CountrySubstrAT = "at/de/";
		public const  String CountrySubstrBE = "be/fr/";
		/// <summary>
		/// BG, HR, EE, GR, IL, LV, LT, RO, SA, SK and SI all equal "us/en/", the same value as
		/// CountrySubstrDefault.
		/// </summary>
		public const  String CountrySubstrBG = "us/en/";
		public const  String CountrySubstrHR = "us/en/";
		public const  String CountrySubstrCZ = "cz/cs/";
		public const  String CountrySubstrDK = "dk/da/";
		public const  String CountrySubstrEE = "us/en/";
		public const  String CountrySubstrFI = "fi/fi/";
		public const  String CountrySubstrFR = "fr/fr/";
		public const  String CountrySubstrDE = "de/de/";
		public const  String CountrySubstrGR = "us/en/";
		public const  String CountrySubstrHU = "hu/hu/";
		public const  String CountrySubstrIE = "ie/en/";
		public const  String CountrySubstrIL = "us/en/";
		public const  String CountrySubstrIT = "it/it/";
		public const  String CountrySubstrLV = "us/en/";
		public const  String CountrySubstrLT = "us/en/";
		public const  String CountrySubstrME = "emea_middle_east/en/";
		public const  String CountrySubstrNL = "nl/nl/";
		public const  String CountrySubstrNO = "no/no/";
		public const  String CountrySubstrPL = "pl/pl/";
		public const  String CountrySubstrPT = "pt/pt/";
		public const  String CountrySubstrRO = "us/en/";
		public const  String CountrySubstrRU = "ru/ru/";
		public const  String CountrySubstrSA = "us/en/";
		public const  String CountrySubstrSK = "us/en/";
		public const  String CountrySubstrSI = "us/en/";
		public const  String CountrySubstrZA = "za/en/";
		public const  String CountrySubstrES = "es/es/";
		public const  String CountrySubstrSE = "se/sv/";
		public const  String CountrySubstrCH = "ch/de/";
		public const  String CountrySubstrTR = "tr/tr/";
		public const  String CountrySubstrUA = "ua/uk/";
		public const  String CountrySubstrUK = "uk/en/";
		public const  String CountrySubstrUZ = "ua/uk/";

		public const  String CountrySubstrAU = "au/en/";
		public const  String CountrySubstrCN = "cn/zh/";
		public const  String CountrySubstrHK = "hk/zh/";
		public const  String CountrySubstrIN = "in/en/";
		public const  String CountrySubstrID = "id/en/";
		public const  String CountrySubstrJP = "jp/ja/";
		public const  String CountrySubstrKR = "kr/ko/";
		public const  String CountrySubstrMY = "my/en/";
		public const  String CountrySubstrNZ = "nz/en/";
		public const  String CountrySubstrPH = "ph/en/";
		public const  String CountrySubstrSG = "sg/en/";
		public const  String CountrySubstrSS = "id/en/";
		public const  String CountrySubstrTW = "tw/zh/";
		public const  String CountrySubstrTH = "th/en/";
		public const  String CountrySubstrVN = "vn/en/";

		/// <summary>
		/// A separate literal rather than an alias of CountrySubstrUS, so the two stay equal only
		/// if both are edited together.
		/// </summary>
		public const  String CountrySubstrDefault = "us/en/"; // Assume North America
	}
}
