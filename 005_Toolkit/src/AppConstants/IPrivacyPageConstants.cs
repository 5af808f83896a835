/*
 * Holds the string constants a privacy page needs. These are the token and scriptable names for an
 * HTML page, the file names of its template, output page and images, a marker for inserted form
 * data, and base URLs with suffixes for the answer and policy links. Every member is a C# const,
 * so its value is compiled into each assembly that uses it, and those assemblies must be rebuilt
 * after a value changes.
 */
namespace Toolkit.AppConstants
{
  using System;

  /// <summary><p>Title: Privacy Page Constants.</p>
  /// <p> Description: </p></summary>
  public struct IPrivacyPageConstants
  {
    /// <summary>Tokens used in the HTML Page string.</summary>
    public const  String Priv_Pg_DevName = "DevName"; // txt_printer_name

    /// <summary>File Names</summary>
    public const  String Priv_Pg_ButtonImg    = "button_img.gif";
    public const  String Priv_Pg_LogoImg      = "logo_hp_5.gif";
    public const  String Priv_Pg_HTMLFileName = "privacypage.htm";
    public const  String Priv_Pg_TemplateName = "privacypage_template.htm";
    /// <summary>
    /// Unlike the names above, this is a literal chunk of page text (an HTML comment wrapped in
    /// tildes), not a key.
    /// </summary>
    public const  String FormDataMarker       = "~~<!-----------------put XML here------------>~~";

    /// <summary>Scriptables that correspond to the HTML Page string.</summary>
    public const  String Priv_Str_PageTitle    = "PageTitle";
    public const  String Priv_Str_BannerTitle  = "BannerTitle";
    public const  String Priv_Str_QuestionTitle= "QuestionTitle";
    public const  String Priv_Str_Question00   = "Question00";
    public const  String Priv_Str_Descr00      = "Descr00";
    public const  String Priv_Str_LearnMore    = "LearnMore";
    public const  String Priv_Str_YesAns       = "YesAns";
    public const  String Priv_Str_ChoiceOr     = "ChoiceOr";
    public const  String Priv_Str_NoAns        = "NoAns";
    public const  String Priv_Str_PrivDescr00   = "PrivDescr00";
    public const  String Priv_Str_SharedInfo   = "SharedInfo";
    public const  String Priv_Str_PrivStmt     = "PrivStmt";
    public const  String Priv_Str_UseTerms     = "UseTerms";
    /// <summary>
    /// These two values differ from the pattern above: they carry an underscore ("Send_Btn",
    /// "Dont_Send_Btn") while their constant names do not.
    /// </summary>
    public const  String Priv_Str_SendBtn      = "Send_Btn";
    public const  String Priv_Str_DontSendBtn  = "Dont_Send_Btn";

    /// <summary>
    /// Each URL key is a scriptable name with "_URL" appended, e.g. "YesAns" pairs with
    /// "YesAns_URL".
    /// </summary>
    public const  String Priv_URL_YesAns = "YesAns_URL";
    public const  String Priv_URL_NoAns = "NoAns_URL";
    public const  String Priv_URL_SharedInfo = "SharedInfo_URL";
    public const  String Priv_URL_LearnMore = "LearnMore_URL";
    public const  String Priv_URL_PrivStmt = "PrivStmt_URL";
    public const  String Priv_URL_UseTerms = "UseTerms_URL";

    public const  String InstSupportYesURLBase  = "https://www.vendor.example/post-embed/myprinter";
    /// <summary>
    /// The base ends in a slash and a regional fragment such as "us/en/" also ends in one, so base
    /// + fragment + "privacy.html" joins with no doubled or missing slash.
    /// </summary>
    public const  String PrivacyURLBase         = "http://welcome.vendor.example/country/";
    public const  String PrivacyURLSuffex       = "privacy.html";

    public const  String SureSupplyYesURLBase   = "https://www.vendor.example/post-embed/ordersupplies";
    /// <summary>
    /// This and the learn-more base end in an open query string, so anything appended lands in the
    /// query, not the path.
    /// </summary>
    public const  String SureSupplyNoURLBase    = "https://www.vendor.example/buy/suresupply/?prn";
    public const  String SureSupplySharedInfoURLBase= "http://www.vendor.example/learn/suresupply/privacy/";
    public const  String SureSupplyLearnMoreURLBase= "http://www.vendor.example/learn/suresupply/?prn";

    /// <summary>
    /// Same value as PrivacyURLBase; only the suffix differs.
    /// </summary>
    public const  String TermsURLBase           = "http://welcome.vendor.example/country/";
    public const  String TermsURLSuffex         = "termsofuse.html";

    public const  String HPDotComURL            = "http://www.vendor.example";
  }
}
