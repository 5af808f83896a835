/*
 * Lists the button sets a message box can show, from a lone OK to Yes and No.
 */
namespace Toolkit.FrameworkTools
{
	public enum OOVMessageBoxButtons
	{
		Ok,
		OkCancel,
		CustomCancel,
		YesNo
	}
}
