namespace Toolkit.AppConstants
{
	using System;

	/// <summary><p>Title: Other Links Constants.</p>
	/// <p> Description: URLs to open for "Support" link, "Register" link, and for
	/// database defined linked name-value pair(s).</p></summary>
	public struct IOtherLinksConstants
	{
		// Keys
		public const String DefaultSupportURLKey        = "defaultSupportURL";
    /// <summary>
    /// Keys for looking up configured links; each URL key has a resource default below.
    /// </summary>
    public const String HubLinkProductIDKey         = "hubLinkProductID";
    public const String HubLinkMfgKey               = "hubLinkMfg";
    public const String DefaultRegisterURLKey       = "defaultRegisterURL";
    public const String DefaultCustomLinkKey        = "defaultCustomLinkKey";

		// Resources
		public const String DefaultSupportURL    = @"http://support.vendor.example";
		public const String DefaultRegisterURL   = @"http://register.vendor.example";
		public const String DefaultCustomLink    = @"http://some.custom.link.com";
	}
}
