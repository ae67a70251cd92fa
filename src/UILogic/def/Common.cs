/*
 * Returns the milliseconds elapsed since 1970-01-01, measured between local times.
 */
using System;

namespace UILogic.def
{
    public class Common
    {
        public static long getDataTimeToLong()
        {
            DateTime dt = DateTime.Now;
            DateTime dt70 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long ticks = dt.Subtract(dt70).Ticks;
            // Dropping the last four digits divides 100-nanosecond ticks by 10,000, so 15,000,000
            // ticks become 1500.
            return long.Parse(ticks.ToString().Substring(0, ticks.ToString().Length - 4));
        }
    }
}
