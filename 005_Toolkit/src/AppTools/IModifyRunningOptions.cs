namespace Toolkit.AppTools
{
	/// <summary>
	/// This module announces changes to the module running status.
	/// </summary>
	public interface IModifyRunningOptions
	{
    /// <summary>
    /// Read when options are sent to a running instance.
    /// </summary>
    bool StartIfStopped {get;}
    /// <summary>
    /// This method is called when one or more arguments are sent to the running instance of this application
    /// for the purpose of modifying the applications given options without having to restart the application.
    /// </summary>
    void ModifyRunningOptions(string[] args);
	}
}
