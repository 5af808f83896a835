namespace Toolkit.FaxUtilities
{
	/// <summary>
	/// Notifies that a fax has been uploaded.
	/// </summary>
	public delegate void FaxUploadedEventHandler(object sender, FaxUploadedEventArgs e);
}
