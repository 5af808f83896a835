/*
 * Callback interface whose single method receives an EventInfo for a fax receive settings change.
 */
using Toolkit.AppTools;

namespace Toolkit.FaxUtilities
{
	/// <summary><p>Title: IFaxReceiveSettingsChangeListener</p>
	/// <p> Description: </p></summary>
	public interface IFaxReceiveSettingsChangeEventListener
	{
		void OnFaxReceiveSettingsChangeEvent( EventInfo eventInfo );
	}
}
