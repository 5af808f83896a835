/*
 * Registers listeners for fax receive settings changes together with an EventName mask. One
 * removal overload takes the listener alone and the other also takes a mask, and each call returns
 * a bool.
 */
namespace Toolkit.FaxUtilities
{
	using Toolkit.AppTools;

	/// <summary><p>Title: IFaxReceiveSettingsChangeEventHandler</p>
	/// <p> Description: </p></summary>
	public interface IFaxReceiveSettingsChangeEventHandler
	{
		bool AddFaxReceiveSettingsChangeEventDelegate( 
			    IFaxReceiveSettingsChangeEventListener listener, 
				Toolkit.AppTools.EventName eventName );

		bool RemoveFaxReceiveSettingsChangeEventDelegate( 
			IFaxReceiveSettingsChangeEventListener listener ); 

		bool RemoveFaxReceiveSettingsChangeEventDelegate( 
			IFaxReceiveSettingsChangeEventListener listener, 
			EventName eventName );
	}
}
