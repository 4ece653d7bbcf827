/*
 * Converts minutes to milliseconds: 2 minutes gives 2 × 60 × 1000 = 120000.
 */
namespace CToolClassLib.Sys
{
    public static class CTimeConversion
    {
        public static int iMinuteToMillisecond(int iMinute)
        {
            return iMinute * 60 * 1000;
        }
    }
}
