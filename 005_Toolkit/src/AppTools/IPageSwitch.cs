namespace Toolkit.AppTools
{
	/// <summary>
	/// Switch to the next device page.
	/// </summary>
	public interface IPageSwitch
	{
		/// <summary>
		/// The bool reports whether the switch happened.
		/// </summary>
		bool SwitchToNextPage();
	}
}
