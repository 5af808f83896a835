using System;

namespace Toolkit.HTTP
{
	/// <summary>
	/// Summary description for ProxyException.
	/// </summary>
	public class ProxyException : Exception
	{
		ErrorCodesFromProxy errorCode;

		/// <param name="err">ErrorCodesFromProxy exception reason code</param>
		public ProxyException(ErrorCodesFromProxy err)
		{
			// No message reaches Exception, so Message is the default text. The reason travels
			// only through the error code.
			errorCode = ErrorCodesFromProxy.errUnknown;
			errorCode = err;
		}

		/// <param name="msg">Human-readable equivalent to ErrorCodesFromProxy exception reason code</param>
		public ProxyException(string msg) : base(msg)
		{
			// Message-only exceptions always carry errUnknown, which ProcessRequest retries.
			errorCode = ErrorCodesFromProxy.errUnknown;
		}

		/// <summary>
		/// Get Exception error code
		/// </summary>
		/// <returns>ErrorCodesFromProxy exception reason code</returns>
		public ErrorCodesFromProxy GetProxyErrorCode()
		{
			return errorCode;
		}
	}
}
