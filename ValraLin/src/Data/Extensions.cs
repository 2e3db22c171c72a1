using System;
using System.Collections.Generic;

namespace ValraLin.Data
{
    public static class Extensions
    {
        /// <summary>True for null, empty or white-space text.</summary>
        public static bool Empty(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        public static string CapitalizeFirstLetter(this string text)
        {
            return string.IsNullOrEmpty(text) ? text : char.ToUpper(text[0]) + text.Substring(1);
        }

        public static string DecapitalizeFirstLetter(this string text)
        {
            return string.IsNullOrEmpty(text) ? text : char.ToLower(text[0]) + text.Substring(1);
        }

        /// <summary>The first element that matches, as in TryGetValue.</summary>
        public static bool TryFirst<T>(this IEnumerable<T> source, Func<T, bool> predicate, out T item)
        {
            foreach (T element in source)
            {
                if (predicate(element))
                {
                    item = element;
                    return true;
                }
            }
            item = default(T);
            return false;
        }

        /// <summary>The same day the given number of years earlier (29 Feb gives 28 Feb).</summary>
        public static DateTime PreviousYears(this DateTime date, int years)
        {
            return date.AddYears(-years);
        }
    }
}
