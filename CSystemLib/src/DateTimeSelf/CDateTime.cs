/*
 * Returns the milliseconds, truncated to a long, from 1970-01-01 converted to local time up to the
 * given time.
 */
using System;

namespace CSystemLib.DateTimeSelf
{
    public class CDateTime
    {
        public static long fnConvertDateTimeLong(DateTime time)
        {
            DateTime baseTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return (long)(time - baseTime).TotalMilliseconds;
        }
    }
}
