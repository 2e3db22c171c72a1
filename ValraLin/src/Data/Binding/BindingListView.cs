/*
 * Presents a filtered, sorted list of the items of a wrapped list to data-bound controls. Every
 * change of filter or sort goes through UpdateView, which rebuilds the view from the source using
 * Visible and the current sort keys and then raises a Reset. The nested Parser compiles the filter
 * string once into a predicate made of closures, and these call Test for each item. Test and the
 * sort both use ValueComparer, so nulls, mixed number types and text order the same way. Add and
 * Remove change the source and patch the view in place, raising single-item events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ValraLin.Data.Binding
{
    /// <summary>
    /// A sortable, filterable view over a list (the list is wrapped, not copied): the grid's data source.
    /// Items that are deleted data items (IDataItem.IsDeleted) are not shown. UpdateView re-reads the list.
    /// Filter grammar (the strings Filter.Strip and its boxes build; keywords in any case):
    ///   filter := term { OR term } ;  term := factor { AND factor }
    ///   factor := ( filter ) | NOT factor | Column op value | Column [NOT] IN ( value, … ) | Column IS [NOT] NULL
    ///   op     := = | &lt;&gt; | != | &lt; | &lt;= | &gt; | &gt;= | LIKE
    ///   value  := 'text' ('' is a quote) | #date# (invariant, e.g. #2024-12-31#) | number | TRUE | FALSE | NULL
    /// Column is an item property name ([brackets] allowed); an unknown column matches everything.
    /// Text compares without case. 'text' with = or LIKE is a pattern over the whole value when it holds * or %
    /// (any run of characters) or ends in $ (end anchor): 'ab' exact, 'ab*' starts with, '*ab$' ends with, '*ab*' contains.
    /// Other values are converted to the property's type and compared (numbers, dates, booleans, enums).
    /// </summary>
    public class BindingListView<T> : IBindingListView, IEnumerable<T>
    {
        /// <summary>
        /// Wrapped, not copied: edits made to this list directly show only after UpdateView.
        /// </summary>
        private readonly IList<T> source;
        /// <summary>
        /// Rebuilt by Refresh; the indexes given to the grid are positions in this list, not in
        /// source.
        /// </summary>
        private List<T> view = new List<T>();
        private string filter = string.Empty;
        /// <summary>
        /// Null means no filter; only the Filter setter sets it, together with filter.
        /// </summary>
        private Func<T, bool> predicate;
        private ListSortDescriptionCollection sorts;
        /// <summary>
        /// Read once per item type and shared by all views of that type; the parser looks up
        /// columns here.
        /// </summary>
        private static readonly PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));

        public BindingListView(IList<T> source)
        {
            this.source = source ?? new List<T>();
            Refresh();
        }

        public event ListChangedEventHandler ListChanged;

        /// <summary>The filter (grammar above); empty or null shows every item.</summary>
        public string Filter
        {
            get { return filter; }
            set
            {
                filter = value ?? string.Empty;
                // A blank or spaces-only filter clears the predicate. Anything else is parsed now,
                // so a malformed filter throws ArgumentException from this setter rather than
                // while items are shown.
                predicate = filter.Trim().Length == 0 ? null : new Parser(filter).Parse();
                UpdateView();
            }
        }

        /// <summary>Re-reads the source, re-applies filter and sort, and raises ListChanged (Reset).</summary>
        public void UpdateView()
        {
            Refresh();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public int Count
        {
            get { return view.Count; }
        }

        public T this[int index]
        {
            get { return view[index]; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>Adds to the underlying list; shown when it passes the filter.</summary>
        public void Add(T item)
        {
            source.Add(item);
            // The item goes to the end of the view even while a sort is active; it takes its
            // sorted place on the next UpdateView.
            if (Visible(item))
            {
                view.Add(item);
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, view.Count - 1));
            }
        }

        /// <summary>Removes from the underlying list and from the view.</summary>
        public void Remove(T item)
        {
            source.Remove(item);
            // Looked up in the view because the reported index must be the grid's row; an item
            // hidden by the filter raises no event.
            int index = view.IndexOf(item);
            if (index >= 0)
            {
                view.RemoveAt(index);
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }

        public bool Contains(T item)
        {
            return view.Contains(item);
        }

        public int IndexOf(T item)
        {
            return view.IndexOf(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return view.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return view.GetEnumerator();
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            ListChanged?.Invoke(this, e);
        }

        private bool Visible(T item)
        {
            // Deleted data items, such as a Batch after Delete(), drop out on the next rebuild
            // whatever the filter says.
            if (item is IDataItem data && data.IsDeleted)
            {
                return false;
            }
            return predicate == null || predicate(item);
        }

        private void Refresh()
        {
            // Deferred until ToList below, so Visible runs once per source item on each refresh.
            IEnumerable<T> items = source.Where(Visible);
            if (sorts != null && sorts.Count > 0)
            {
                IOrderedEnumerable<T> ordered = null;
                // Each description adds a key: the first one orders and later ones break ties, for
                // example Name ascending then Qty descending.
                foreach (ListSortDescription sort in sorts)
                {
                    PropertyDescriptor p = sort.PropertyDescriptor;
                    Func<T, object> key = item => p.GetValue(item);
                    bool asc = sort.SortDirection == ListSortDirection.Ascending;
                    ordered = ordered == null
                        ? (asc ? items.OrderBy(key, ValueComparer.Instance) : items.OrderByDescending(key, ValueComparer.Instance))
                        : (asc ? ordered.ThenBy(key, ValueComparer.Instance) : ordered.ThenByDescending(key, ValueComparer.Instance));
                }
                items = ordered;
            }
            // Materialised so that later reads of the view do not re-run the filter or the sort.
            view = items.ToList();
        }

        #region Sorting (IBindingList / IBindingListView)
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // A single-column sort becomes a one-entry collection, so both paths share the
            // ApplySort below.
            ApplySort(new ListSortDescriptionCollection(new[] { new ListSortDescription(property, direction) }));
        }

        public void ApplySort(ListSortDescriptionCollection sorts)
        {
            this.sorts = sorts;
            UpdateView();
        }

        public void RemoveSort()
        {
            sorts = null;
            UpdateView();
        }

        public bool IsSorted
        {
            get { return sorts != null && sorts.Count > 0; }
        }

        public PropertyDescriptor SortProperty
        {
            // Only the first key is reported through the single-column members.
            get { return IsSorted ? sorts[0].PropertyDescriptor : null; }
        }

        public ListSortDirection SortDirection
        {
            get { return IsSorted ? sorts[0].SortDirection : ListSortDirection.Ascending; }
        }

        public ListSortDescriptionCollection SortDescriptions
        {
            get { return sorts ?? new ListSortDescriptionCollection(); }
        }

        public void RemoveFilter()
        {
            // Goes through the setter so the predicate is dropped and the view rebuilt.
            Filter = string.Empty;
        }

        public bool SupportsAdvancedSorting { get { return true; } }
        public bool SupportsFiltering { get { return true; } }
        public bool SupportsSorting { get { return true; } }
        public bool SupportsSearching { get { return true; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool AllowNew { get { return false; } }
        public bool AllowEdit { get { return true; } }
        public bool AllowRemove { get { return true; } }

        public int Find(PropertyDescriptor property, object key)
        {
            // Searches the visible rows and returns a view index, or -1 when nothing matches.
            // Equality is object.Equals, so a boxed int key does not match a decimal value.
            return view.FindIndex(item => Equals(property.GetValue(item), key));
        }

        public object AddNew()
        {
            throw new NotSupportedException();
        }

        public void AddIndex(PropertyDescriptor property)
        {
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
        }
        #endregion

        #region IList
        object IList.this[int index]
        {
            get { return view[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }

        int IList.Add(object value)
        {
            Add((T)value);
            // Returns -1 when the filter hides the added item.
            return view.IndexOf((T)value);
        }

        void IList.Clear()
        {
            // Clears the caller's list too, not just the view.
            source.Clear();
            UpdateView();
        }

        bool IList.Contains(object value)
        {
            return value is T && view.Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return value is T ? view.IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            Add((T)value);
        }

        void IList.Remove(object value)
        {
            if (value is T)
            {
                Remove((T)value);
            }
        }

        void IList.RemoveAt(int index)
        {
            // The index is a view position; it is mapped to its item before the item is removed
            // from the source.
            Remove(view[index]);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)view).CopyTo(array, index);
        }
        #endregion

        #region Filter parser
        /// <summary>
        /// Orders values for both sorting and filtering. Null and DBNull come before everything
        /// else and equal each other. If either side is a string, both compare as text without
        /// case. Differing convertible types other than dates compare as decimals.
        /// </summary>
        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                if (x == null || x is DBNull)
                {
                    return y == null || y is DBNull ? 0 : -1;
                }
                if (y == null || y is DBNull)
                {
                    return 1;
                }
                if (x is string || y is string)
                {
                    return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
                }
                // For example, int 5 against decimal 5.0 gives 0, which lets a parsed number
                // literal match an int property.
                if (x.GetType() != y.GetType() && x is IConvertible && y is IConvertible && !(x is DateTime) && !(y is DateTime))
                {
                    return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
                }
                // Values of the same type use their own CompareTo; other values fall back to their
                // text.
                return x is IComparable c ? c.CompareTo(y) : string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>A literal of the filter: quoted text keeps its quotes' meaning (pattern matching).</summary>
        private sealed class Literal
        {
            /// <summary>
            /// Null for NULL; otherwise a bool, a decimal, a DateTime or, when quoted, the string
            /// itself.
            /// </summary>
            public object Value;
            /// <summary>
            /// Set only for '...' text; Test treats quoted =, &lt;&gt; and LIKE as text or pattern
            /// matches.
            /// </summary>
            public bool Quoted;
        }

        private sealed class Parser
        {
            private readonly string text;
            /// <summary>
            /// The read position in text; every scanning helper skips spaces and advances it past
            /// what it accepts.
            /// </summary>
            private int pos;

            public Parser(string text)
            {
                this.text = text;
            }

            public Func<T, bool> Parse()
            {
                Func<T, bool> result = ParseOr();
                SkipSpace();
                // Anything left after a complete expression, such as a stray ')', is an error
                // rather than being ignored.
                if (pos < text.Length)
                {
                    throw Error("unexpected '" + text.Substring(pos) + "'");
                }
                return result;
            }

            private ArgumentException Error(string message)
            {
                return new ArgumentException("Invalid filter \"" + text + "\": " + message);
            }

            private Func<T, bool> ParseOr()
            {
                Func<T, bool> left = ParseAnd();
                // OR binds more loosely than AND because each OR operand is a whole AND chain: A =
                // 1 OR B = 2 AND C = 3 means A = 1 OR (B = 2 AND C = 3).
                while (Keyword("OR"))
                {
                    // Copied to locals so each closure keeps its own operands while left is
                    // reassigned.
                    Func<T, bool> a = left, b = ParseAnd();
                    left = item => a(item) || b(item);
                }
                return left;
            }

            private Func<T, bool> ParseAnd()
            {
                Func<T, bool> left = ParseFactor();
                while (Keyword("AND"))
                {
                    Func<T, bool> a = left, b = ParseFactor();
                    left = item => a(item) && b(item);
                }
                return left;
            }

            private Func<T, bool> ParseFactor()
            {
                SkipSpace();
                if (Symbol("("))
                {
                    Func<T, bool> inner = ParseOr();
                    Expect(")");
                    return inner;
                }
                if (Keyword("NOT"))
                {
                    Func<T, bool> inner = ParseFactor();
                    return item => !inner(item);
                }
                string column = Identifier();
                // Looked up ignoring case; a name that is not a property leaves property null.
                PropertyDescriptor property = properties.Find(column, true);
                // A NOT after the column also negates IN or a plain comparison, so Qty NOT = 3
                // keeps the rows whose Qty is not 3.
                bool negate = Keyword("NOT");
                if (Keyword("IN"))
                {
                    Expect("(");
                    var values = new List<Literal> { Value() };
                    while (Symbol(","))
                    {
                        values.Add(Value());
                    }
                    Expect(")");
                    // The values are still parsed, so syntax errors surface even for an unknown
                    // column; an unknown column then passes every item.
                    if (property == null)
                    {
                        return item => true;
                    }
                    // Each listed value is tested as an = comparison, so quoted patterns work
                    // inside IN too: Name IN ('a*', 'b') takes names that start with a or equal b.
                    return item => negate != values.Any(v => Test(property.GetValue(item), "=", v, property.PropertyType));
                }
                if (Keyword("IS"))
                {
                    bool not = Keyword("NOT");
                    if (!Keyword("NULL"))
                    {
                        throw Error("NULL expected");
                    }
                    if (property == null)
                    {
                        return item => true;
                    }
                    // DBNull counts as null here, as it does in ValueComparer.
                    return item => { object v = property.GetValue(item); return not != (v == null || v is DBNull); };
                }
                string op = Operator();
                Literal literal = Value();
                if (property == null)
                {
                    return item => true;
                }
                return item => negate != Test(property.GetValue(item), op, literal, property.PropertyType);
            }

            private static bool Test(object value, string op, Literal literal, Type type)
            {
                // Quoted text with =, <> or LIKE is matched as text; other operators with quoted
                // text fall through and compare converted values.
                if (literal.Quoted && (op == "=" || op == "LIKE" || op == "<>"))
                {
                    string pattern = (string)literal.Value;
                    bool match;
                    // LIKE always takes the pattern path, while = and <> take it only when the
                    // text holds * or % or ends in $. For example, Name = 'ab*' matches 'abc' and
                    // 'ABx'.
                    if (op == "LIKE" || pattern.IndexOfAny(new[] { '*', '%' }) >= 0 || pattern.EndsWith("$"))
                    {
                        match = Regex.IsMatch(Text(value), ToRegex(pattern), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    }
                    else
                    {
                        // Without a wildcard, the text is first converted to the property's type,
                        // so Status = 'open' matches an enum value Open. Text that cannot be
                        // converted stays a string and is compared with the value's text without
                        // case.
                        object typed = Convert(pattern, type);
                        match = typed is string ? string.Equals(Text(value), pattern, StringComparison.CurrentCultureIgnoreCase) : ValueComparer.Instance.Compare(value, typed) == 0;
                    }
                    return op == "<>" ? !match : match;
                }
                // Only string literals are converted; numbers, dates and booleans are compared as
                // parsed.
                object right = literal.Value is string s ? Convert(s, type) : literal.Value;
                if (value == null || value is DBNull || right == null)
                {
                    bool bothNull = (value == null || value is DBNull) && right == null;
                    // A null on either side makes = true only when both sides are null, makes <>
                    // the opposite, and makes every ordering operator false, so Qty > NULL matches
                    // nothing.
                    return op == "=" ? bothNull : op == "<>" ? !bothNull : false;
                }
                // For example, in Qty > 3 with Qty an int of 5, the 3 was read as a decimal, so
                // the decimal branch of ValueComparer gives a positive result and the row passes.
                int c = ValueComparer.Instance.Compare(value, right);
                switch (op)
                {
                    case "=": return c == 0;
                    case "<>": return c != 0;
                    case "<": return c < 0;
                    case "<=": return c <= 0;
                    case ">": return c > 0;
                    case ">=": return c >= 0;
                }
                return false;
            }

            private static string Text(object value)
            {
                // Null shows as empty text, so Name LIKE '*' also matches a null Name.
                return value == null || value is DBNull ? string.Empty : System.Convert.ToString(value, CultureInfo.CurrentCulture);
            }

            private static string ToRegex(string pattern)
            {
                // The trailing $ is stripped so that it is not matched literally. The result is
                // anchored at both ends in every case, so 'ab' means the whole value is ab.
                bool anchorEnd = pattern.EndsWith("$");
                if (anchorEnd)
                {
                    pattern = pattern.Substring(0, pattern.Length - 1);
                }
                var sb = new StringBuilder("^");
                foreach (char ch in pattern)
                {
                    // * and % become any run of characters, ? and _ become one character, and
                    // everything else is escaped: 'a_b%' becomes ^a.b.*$.
                    sb.Append(ch == '*' || ch == '%' ? ".*" : ch == '?' || ch == '_' ? "." : Regex.Escape(ch.ToString()));
                }
                return sb.Append("$").ToString();
            }

            /// <summary>Text converted to the property's type; the text itself when it does not convert.</summary>
            private static object Convert(string text, Type type)
            {
                // Nullable properties convert to their underlying type, so a decimal? column
                // parses like decimal.
                Type t = Nullable.GetUnderlyingType(type) ?? type;
                try
                {
                    if (t == typeof(string) || t == typeof(object))
                    {
                        return text;
                    }
                    if (t.IsEnum)
                    {
                        return Enum.Parse(t, text, true);
                    }
                    if (t == typeof(DateTime))
                    {
                        // Quoted dates use the current culture, unlike #...# dates, which are read
                        // with the invariant culture.
                        return DateTime.Parse(text, CultureInfo.CurrentCulture);
                    }
                    if (typeof(IConvertible).IsAssignableFrom(t))
                    {
                        // Numbers in quotes are read with the invariant culture, so '2.5' means
                        // two and a half whatever the machine's settings.
                        return System.Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
                    }
                }
                catch (Exception)
                {
                }
                // A failed parse lands here and keeps the text, which then compares as a string.
                return text;
            }

            private void SkipSpace()
            {
                while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                {
                    pos++;
                }
            }

            private bool Symbol(string symbol)
            {
                SkipSpace();
                // Ordinal and case-sensitive, unlike Keyword.
                if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) == 0)
                {
                    pos += symbol.Length;
                    return true;
                }
                return false;
            }

            private void Expect(string symbol)
            {
                if (!Symbol(symbol))
                {
                    throw Error("'" + symbol + "' expected at " + pos);
                }
            }

            private bool Keyword(string word)
            {
                SkipSpace();
                int end = pos + word.Length;
                // The character after the word must not be a letter, digit or underscore, so OR
                // does not match the start of a column named ORDERS.
                if (end <= text.Length && string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (end == text.Length || !(char.IsLetterOrDigit(text[end]) || text[end] == '_')))
                {
                    pos = end;
                    return true;
                }
                return false;
            }

            private string Identifier()
            {
                SkipSpace();
                // Brackets allow names with spaces or symbols; everything up to the first ] is
                // taken as it is.
                if (Symbol("["))
                {
                    int close = text.IndexOf(']', pos);
                    if (close < 0)
                    {
                        throw Error("']' expected");
                    }
                    string name = text.Substring(pos, close - pos);
                    pos = close + 1;
                    return name;
                }
                int start = pos;
                // Bare names take letters, digits, _ and ., and stop at the first other character,
                // such as a space or an operator.
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.'))
                {
                    pos++;
                }
                if (pos == start)
                {
                    throw Error("column expected at " + pos);
                }
                return text.Substring(start, pos - start);
            }

            private string Operator()
            {
                // Two-character operators are tried first so that <= is not read as < followed by
                // a value starting with =; != is returned as <>.
                foreach (string op in new[] { "<>", "!=", "<=", ">=", "=", "<", ">" })
                {
                    if (Symbol(op))
                    {
                        return op == "!=" ? "<>" : op;
                    }
                }
                if (Keyword("LIKE"))
                {
                    return "LIKE";
                }
                throw Error("operator expected at " + pos);
            }

            private Literal Value()
            {
                SkipSpace();
                if (pos >= text.Length)
                {
                    throw Error("value expected");
                }
                char ch = text[pos];
                if (ch == '\'')
                {
                    return new Literal { Value = QuotedText(), Quoted = true };
                }
                if (ch == '#')
                {
                    int close = text.IndexOf('#', pos + 1);
                    if (close < 0)
                    {
                        throw Error("'#' expected");
                    }
                    string date = text.Substring(pos + 1, close - pos - 1);
                    pos = close + 1;
                    // Dates between # signs are parsed with the invariant culture whatever the
                    // machine's settings.
                    return new Literal { Value = DateTime.Parse(date, CultureInfo.InvariantCulture) };
                }
                if (Keyword("TRUE"))
                {
                    return new Literal { Value = true };
                }
                if (Keyword("FALSE"))
                {
                    return new Literal { Value = false };
                }
                // NULL gives a null Value, which Test handles as its own case.
                if (Keyword("NULL"))
                {
                    return new Literal { Value = null };
                }
                int start = pos;
                // Digits, ., - and + are gathered and parsed as a decimal, so -2.5 works. An
                // unquoted word such as Open gathers nothing and throws.
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || text[pos] == '-' || text[pos] == '+'))
                {
                    pos++;
                }
                decimal number;
                if (!decimal.TryParse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    throw Error("value expected at " + start);
                }
                return new Literal { Value = number };
            }

            /// <summary>
            /// Text between quotes; '' is a quote. A lone quote ends the text only when a space, ')', ',' or the
            /// end follows (so an apostrophe typed in a filter box, as in O'Brien, stays part of the text).
            /// </summary>
            private string QuotedText()
            {
                var sb = new StringBuilder();
                // Skips the opening quote; the closing one is decided below.
                pos++;
                while (pos < text.Length)
                {
                    char ch = text[pos++];
                    if (ch != '\'')
                    {
                        sb.Append(ch);
                        continue;
                    }
                    // A doubled quote is one literal quote: 'it''s' gives it's.
                    if (pos < text.Length && text[pos] == '\'')
                    {
                        sb.Append('\'');
                        pos++;
                        continue;
                    }
                    // A single quote ends the text only before ')', ',', the end, or what
                    // EndsLiteral accepts. Otherwise it is kept, so 'O'Brien' reads as O'Brien.
                    if (pos >= text.Length || text[pos] == ')' || text[pos] == ',' || EndsLiteral())
                    {
                        return sb.ToString();
                    }
                    sb.Append(ch);
                }
                throw Error("closing quote expected");
            }

            private bool EndsLiteral()
            {
                // The text closes when the quote is followed by spaces and then ')', ',', the end,
                // or AND or OR followed by whitespace. After 'x' AND y the quote closes the text;
                // after 'O' Brien' it does not.
                Match m = Regex.Match(text.Substring(pos), @"^\s*(\)|,|$|(AND|OR)\s)", RegexOptions.IgnoreCase);
                return m.Success;
            }
        }
        #endregion
    }
}
