using System;

namespace ToolKit.HPOOVControls
{
	/// <summary>
	/// A date and time kept as the value of a data table cell: a data view sorts the cells by time,
	/// and a grid shows the date and time in the current culture.
	/// </summary>
	public class DateTimeEx : IComparable
	{
		private DateTime _dateTime;

		public DateTimeEx(DateTime dateTime)
		{
			_dateTime = dateTime;
		}

		public DateTime GetDateTime()
		{
			return _dateTime;
		}

		public int CompareTo(object obj)
		{
			DateTimeEx other = obj as DateTimeEx;
			// Anything that is not a date (an empty cell) sorts before every date.
			if (other == null)
			{
				return 1;
			}
			return _dateTime.CompareTo(other._dateTime);
		}

		public override string ToString()
		{
			return _dateTime.ToString();
		}
	}
}
