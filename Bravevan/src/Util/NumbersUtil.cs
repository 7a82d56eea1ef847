/*
 * Formats counts in short form with K and M suffixes. The int and uint overloads widen to long so
 * that both share one routine.
 */
namespace Bravevan.Util
{
    /// <summary>
    /// Utility class for operations involving numbers.
    /// </summary>
    public static class NumbersUtil
    {
        public static string KiloFormat(int num)
        {
            return KiloFormat((long) num);
        }

        public static string KiloFormat(uint num)
        {
            return KiloFormat((long)num);
        }

        private static string KiloFormat(long num)
        {
            // Traced through the thresholds: 123,456,789 gives 123M, 12,345,678 gives 12.3M,
            // 123,456 gives 123K, 12,345 gives 12.3K, and 9,999 gives 9,999. Negative numbers skip
            // every branch and get full grouping.
            if (num >= 100000000)
                return (num / 1000000).ToString("#,0M");

            if (num >= 10000000)
                return (num / 1000000D).ToString("0.#") + "M";

            if (num >= 100000)
                return (num / 1000).ToString("#,0K");

            if (num >= 10000)
                return (num / 1000D).ToString("0.#") + "K";

            return num.ToString("#,0");
        }
    }
}
