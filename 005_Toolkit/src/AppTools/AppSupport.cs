namespace Toolkit.AppTools
{
	/// <summary>
	/// Shared values of the toolbox's views.
	/// </summary>
	public class AppSupport
	{
		/// <summary>
		/// Indexes of the navigation tree's images in the main form's image list (2 is also the
		/// device list's image of a connected device).
		/// </summary>
		public enum IMAGE_VALUE
		{
			VIEW = 2,
			FOLDER = 3,
			PAGE = 4
		}
	}
}
