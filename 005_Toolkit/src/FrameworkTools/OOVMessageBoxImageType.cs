namespace Toolkit.FrameworkTools
{
	/// <summary><p>Title: OOVMessageBoxImageType.</p>
	/// <p> Description: Indicates the message box image.</p></summary>
	public enum OOVMessageBoxImageType
	{
		/// <summary>
		/// None is zero, so a default value shows no image.
		/// </summary>
		None,
		Warning,
		Error,
		NotAllowed,
		Question,
		Information
	}
}
