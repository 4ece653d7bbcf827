/*
 * Clamps an int into 0..100: -5 gives 0, 250 gives 100, and 42 stays 42.
 */
namespace CToolClassLib.ValueDeal
{
    public static class CValueDeal
    {
        /// <summary>
        /// The value kept within 0..100.
        /// </summary>
        public static int KeepValue0_100(int iValue)
        {
            if (iValue < 0) return 0;
            if (iValue > 100) return 100;
            return iValue;
        }
    }
}
