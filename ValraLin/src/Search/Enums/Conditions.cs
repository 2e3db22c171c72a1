/*
 * Defines int codes for number or date conditions and for text conditions, with ValuePairs giving
 * each code's display label.
 */
using ValraLin.Data;

namespace ValraLin.Search.Enums
{
    /// <summary>How a number or date condition compares.</summary>
    public static class RangeCondition
    {
        /// <summary>
        /// EqualTo is 0 here but 1 in StringCondition, so a code only has meaning together with the
        /// list it came from.
        /// </summary>
        public const int EqualTo = 0;
        public const int OnOrBefore = 1;
        public const int OnOrAfter = 2;
        public const int Between = 3;

        /// <summary>
        /// Each call builds a new list in the order Equals, On or before, On or after, Between.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            return new DisplayPairList<int> { { EqualTo, "Equals" }, { OnOrBefore, "On or before" }, { OnOrAfter, "On or after" }, { Between, "Between" } };
        }
    }

    /// <summary>How a text condition compares.</summary>
    public static class StringCondition
    {
        public const int Contains = 0;
        public const int EqualTo = 1;
        public const int StartsWith = 2;
        public const int EndsWith = 3;

        public static DisplayPairList<int> ValuePairs()
        {
            return new DisplayPairList<int> { { Contains, "Contains" }, { EqualTo, "Equals" }, { StartsWith, "Starts with" }, { EndsWith, "Ends with" } };
        }
    }
}
