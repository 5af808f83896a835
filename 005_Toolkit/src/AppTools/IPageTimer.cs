namespace Toolkit.AppTools
{
	/// <summary>
	/// This method is called periodically by the EFPage Framework.
	/// </summary>
	public interface IPageTimer
	{
		/// <summary>
		/// Called again and again, so work here runs on every tick.
		/// </summary>
		void ProcessPageTimer();
	}
}
