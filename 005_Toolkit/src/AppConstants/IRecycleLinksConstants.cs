namespace Toolkit.AppConstants
{
	using System;

	/// <summary><p>Title: Recycle Links Constants.</p>
	/// <p> Description: </p></summary>
	public struct IRecycleLinksConstants
	{
		/// <summary>
		/// Key for looking up a configured recycling address, with DefaultRecycleURL as the
		/// fallback value.
		/// </summary>
		public const String DefaultRecycleURLKey = "defaultRecycleURL";

		// Resources
		public const String DefaultRecycleURL = "http://www.vendor.example/go/recycle";
	}
}
