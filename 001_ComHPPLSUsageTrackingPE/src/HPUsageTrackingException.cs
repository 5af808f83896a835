using System;
using Toolkit.AppTools;

namespace Com.HP.PLS.UsageTracking.PE
{
	/// <summary>
	/// An error of the usage tracker; logged and formatted as the toolbox's application exceptions.
	/// </summary>
	public class HPUsageTrackingException : AppBaseException
	{
		public HPUsageTrackingException(String msg, params Object[] formatParams) : base(msg, formatParams)
		{
		}
	}
}
