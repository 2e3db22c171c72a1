/*
 * Defines the match modes of a text filter box, and event arguments that carry one filter string
 * set once at construction.
 */
using System;

namespace ValraLin.Filter
{
    /// <summary>How a text filter box matches.</summary>
    public enum TextBoxMode
    {
        Like,
        Exact,
        StartsWith,
        EndsWith
    }

    public class FilterChangeEventArgs : EventArgs
    {
        public FilterChangeEventArgs(string filterString)
        {
            FilterString = filterString;
        }

        public string FilterString { get; private set; }
    }
}
