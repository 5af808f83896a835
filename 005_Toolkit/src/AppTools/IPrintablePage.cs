namespace Toolkit.AppTools
{
	/// <summary>
	/// Provides a hook for pages to implement so that they
	/// may respond to printing events with their own methods.
	/// </summary>
	public interface IPrintablePage
	{
		/// <summary>
		/// Lets a page print in its own way.
		/// </summary>
		void PrintPage();
	}
}
