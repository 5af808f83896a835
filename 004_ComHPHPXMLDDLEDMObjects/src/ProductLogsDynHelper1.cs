/*
 * Exposes a deserialized product logs tree, counting the job log entries and adding up their
 * impression counters.
 */
using Com.HP.HPXML.DD.LEDMObjects.ProductLogs;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Reads version 1 of the product logs tree. The colour usage totals are summed over the jobs
	/// of the log.
	/// </summary>
	public class ProductLogsDynHelper1 : LedmHelper
	{
		private ProductLogsDyn _productLogsTreeObj;

		public ProductLogsDynHelper1(ProductLogsDyn productLogsTreeObj)
		{
			_productLogsTreeObj = productLogsTreeObj;
		}

		public JobEntry[] ColorUsageJobLogEntries
		{
			get { return _productLogsTreeObj.ColorUsageJobLog; }
		}

		public int ColorUsageJobLogTotalEntries
		{
			// A missing job log counts as 0 entries rather than failing.
			get { return ColorUsageJobLogEntries != null ? ColorUsageJobLogEntries.Length : 0; }
		}

		public int ColorUsageJobLogTotalColorSides
		{
			get { return Sum(delegate(JobEntry job) { return job.ColorImpressions; }); }
		}

		public int ColorUsageJobLogTotalMonoSides
		{
			get { return Sum(delegate(JobEntry job) { return job.MonochromeImpressions; }); }
		}

		public int ColorUsageJobLogTotalSides
		{
			get { return Sum(delegate(JobEntry job) { return job.TotalImpressions; }); }
		}

		public string ErrorLogData
		{
			get { return _productLogsTreeObj.ErrorLog; }
		}

		public Event[] EventLogEntries
		{
			get { return _productLogsTreeObj.EventLog; }
		}

		/// <summary>
		/// Sum adds the chosen counter over all jobs and skips jobs where that counter is null, so
		/// counters 3, missing and 5 give 8. Each Value goes through int.Parse, so text that is not
		/// a whole number within int range throws, and no total is returned.
		/// </summary>
		private int Sum(System.Converter<JobEntry, Counter> counter)
		{
			int sum = 0;
			foreach (JobEntry job in ColorUsageJobLogEntries ?? new JobEntry[0])
			{
				if (counter(job) != null)
				{
					sum += int.Parse(counter(job).Value);
				}
			}
			return sum;
		}
	}
}
