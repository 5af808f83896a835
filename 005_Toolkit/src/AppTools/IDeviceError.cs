namespace Toolkit.AppTools
{
	/// <summary>
	/// An interface that wraps PrintableDevice's RetrieveError method.
	/// </summary>
	public interface IDeviceError
	{
		/// <summary>
		/// Returns the error text as a string.
		/// </summary>
		string RetrieveError();
	}
}
