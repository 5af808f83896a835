namespace Toolkit.AppTools
{
	/// <summary>
	/// Marks a page control that shows the main window's tool bar items.
	/// </summary>
	public interface IToolBarItems
	{
	}
}
