using System;
using System.Globalization;

namespace Torlenex.Utils
{
	public static class DateTimeExtensions
	{
		/// <summary>
		/// Returns the ISO 8601 week of the year (weeks start on Monday; week 1 holds the first Thursday).
		/// </summary>
		public static int GetIso8601WeekOfYear(this DateTime time)
		{
			// Monday to Wednesday belong to the same ISO week as the Thursday of that week.
			var day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
			if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
			{
				time = time.AddDays(3);
			}

			return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
		}
	}
}
