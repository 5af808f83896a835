/*
 * Each instance wraps one code string, and ToString returns it unchanged; the static fields are
 * shared instances for connection, write, read and close failures and for HTTP statuses.
 */
namespace Toolkit.HTTP
{
	/// <summary>
	/// Summary description for ErrorCodesFromProxy.
	/// </summary>
	public class ErrorCodesFromProxy
	{
		/// <summary>
		/// HttpProxy.ProcessRequest tests errConnection with ==, which compares references, so code
		/// must pass these shared instances; a new instance built from "904" would not match.
		/// </summary>
		public static ErrorCodesFromProxy errOK		= new ErrorCodesFromProxy("OK");
		public static ErrorCodesFromProxy errUnknown= new ErrorCodesFromProxy("000");
		public static ErrorCodesFromProxy errConnection= new ErrorCodesFromProxy("904");
		public static ErrorCodesFromProxy errWriting	= new ErrorCodesFromProxy("905");
		public static ErrorCodesFromProxy errReading	= new ErrorCodesFromProxy("906");
		public static ErrorCodesFromProxy errClose	= new ErrorCodesFromProxy("909");
		public static ErrorCodesFromProxy errHttp301	= new ErrorCodesFromProxy("301");
		public static ErrorCodesFromProxy errHttp400	= new ErrorCodesFromProxy("400");
		public static ErrorCodesFromProxy errHttp401	= new ErrorCodesFromProxy("401");
		public static ErrorCodesFromProxy errHttp403	= new ErrorCodesFromProxy("403");
		public static ErrorCodesFromProxy errHttp404	= new ErrorCodesFromProxy("404");
		public static ErrorCodesFromProxy errHttp406	= new ErrorCodesFromProxy("406");
		public static ErrorCodesFromProxy errHttp407	= new ErrorCodesFromProxy("407");
		public static ErrorCodesFromProxy errHttp408	= new ErrorCodesFromProxy("408");
		public static ErrorCodesFromProxy errHttp410	= new ErrorCodesFromProxy("410");

		protected string _errMessage;

		/// <summary>
		/// The string is stored without checks, so a null argument makes ToString return null.
		/// </summary>
		public ErrorCodesFromProxy(string err)
		{
			_errMessage = err;
		}

		public override string ToString()
		{
			return _errMessage;
		}
	}
}
