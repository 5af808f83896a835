namespace Toolkit.HTTP
{
	/// <summary>
	/// Summary description for Http301Exception.
	/// </summary>
	public class Http301Exception : ProxyException
	{
		/// <param name="msg">Human-readable equivalent to ErrorCodesFromProxy exception reason code</param>
		public Http301Exception(string msg) : base(msg)
		{
		}

		/// <param name="err">ErrorCodesFromProxy exception reason code</param>
		public Http301Exception(ErrorCodesFromProxy err) : base(err)
		{
		}
	}
}
