/*
 * Per-column filter boxes for a grid filter strip. Each box builds a filter-expression string in
 * `FilterString` and raises `OnFilterChanged` when the user changes it. Each also saves and
 * restores its state as a `FilterItem` and resets in `Clear`. Text boxes parse typed numbers or
 * dates into comparisons, the check box cycles between no filter, Yes and No, and the drop-down
 * picks one value from a list. Empty boxes hold places where nothing can be filtered. Literals use
 * the expression syntax of ADO.NET: `#...#` dates, `TRUE`/`FALSE`, and quotes doubled inside
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ValraLin.Data;

namespace ValraLin.Filter
{
	/// <summary>
	/// A filter box holding typed text; the subclass turns the text into the condition.
	/// </summary>
	public abstract class TextFilterBox : FilterControl
	{
		/// <summary>
		/// Protected so subclasses can adjust the text box, such as right-aligning numbers.
		/// </summary>
		protected readonly System.Windows.Forms.TextBox txtFilter = new System.Windows.Forms.TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };

		protected TextFilterBox(string key)
		{
			this.key = key;
			Height = 22;
			Controls.Add(txtFilter);
			txtFilter.ContextMenuStrip = CreateMenu();
			// Every keystroke raises a filter change.
			txtFilter.TextChanged += (s, e) => OnFilterChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Blank text, and text `Condition` cannot read, both give an empty string, meaning no
		/// filter rather than a broken expression.
		/// </summary>
		public override string FilterString { get { return txtFilter.Text.Trim().Length == 0 ? string.Empty : Condition(txtFilter.Text.Trim()) ?? string.Empty; } }

		/// <summary>The condition for the typed text; null when the text is not understood.</summary>
		protected abstract string Condition(string text);

		public override FilterItem FilterState(bool includeData)
		{
			// Nothing is saved for a blank box or when data is not wanted.
			if (!includeData || txtFilter.Text.Trim().Length == 0) return null;
			// The raw typed text is stored, not the condition, so `SetFilter` can restore exactly
			// what the user wrote.
			return new FilterItem { Key = key, Mode = mode, DataValues = new List<object> { txtFilter.Text } };
		}

		public override void SetFilter(FilterItem item)
		{
			string text = FirstValue(item);
			// Setting the text raises `TextChanged` and so a filter change. A missing value leaves
			// the box as it is.
			if (text != null) txtFilter.Text = text;
		}

		public override void Clear()
		{
			txtFilter.Text = string.Empty;
			// Raised explicitly because `TextChanged` does not fire when the box was already
			// empty.
			OnFilterChanged(EventArgs.Empty);
		}
	}

	/// <summary>
	/// Numbers: "5", or a comparison ("&gt;5", "&lt;=2.5", "&lt;&gt;0"), or a range "1-5".
	/// </summary>
	public class NumberBox : TextFilterBox
	{
		/// <summary>
		/// Two alternatives: an optional operator then a number, or a range `a - b`. `-5` is read
		/// as a negative number by the first. `1-5` fails the first and matches the second with `a`
		/// = 1 and `b` = 5.
		/// </summary>
		private static readonly Regex pattern = new Regex(@"^(?:(?<op><=|>=|<>|!=|=|<|>)?\s*(?<a>-?\d+(?:[.,]\d+)?)|(?<a>-?\d+(?:[.,]\d+)?)\s*-\s*(?<b>-?\d+(?:[.,]\d+)?))$");
		private readonly bool integer;

		/// <summary>
		/// `integer` makes `Number` reject values with a fraction.
		/// </summary>
		protected NumberBox(string key, bool integer) : base(key)
		{
			this.integer = integer;
			txtFilter.TextAlign = HorizontalAlignment.Right;
		}

		protected override string Condition(string text)
		{
			Match m = pattern.Match(text);
			if (!m.Success) return null;
			// Both parts are normalized. `b` is empty, and so null, when the text is not a range.
			string a = Number(m.Groups["a"].Value), b = Number(m.Groups["b"].Value);
			if (a == null) return null;
			// Ranges are inclusive at both ends. `1-5` on key `Qty` gives `(Qty >= 1 AND Qty <=
			// 5)`.
			if (m.Groups["b"].Success) return b == null ? null : "(" + key + " >= " + a + " AND " + key + " <= " + b + ")";
			// With no operator `=` is used: `5` gives `Qty = 5` and `>2,5` gives `Qty > 2.5`.
			return key + " " + (m.Groups["op"].Success ? m.Groups["op"].Value : "=") + " " + a;
		}

		private string Number(string text)
		{
			decimal value;
			// A comma is treated as the decimal point, whatever the culture.
			if (!decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value)) return null;
			// In an integer box, `2.5` is not understood, so the box applies no filter.
			if (integer && value != decimal.Truncate(value)) return null;
			// Invariant output always uses '.' in the expression.
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Accepts only whole numbers; `DecimalBox` and `DoubleBox` also accept fractions.
	/// </summary>
	public class IntegerBox : NumberBox
	{
		public IntegerBox(string key, Type dataType) : base(key, true) { }
	}

	public class DecimalBox : NumberBox
	{
		public DecimalBox(string key) : base(key, false) { }
	}

	public class DoubleBox : NumberBox
	{
		public DoubleBox(string key, Type dataType) : base(key, false) { }
	}

	/// <summary>
	/// Dates: one day ("31/12/2024"), a range ("1/1/2024 - 31/12/2024"), or a comparison ("&gt;1/1/2024").
	/// </summary>
	public class DateBox : TextFilterBox
	{
		public DateBox(string key) : base(key) { }

		protected override string Condition(string text)
		{
			// `<=` and `>=` come before `<` and `>`, so `<=` is not read as `<` followed by a text
			// starting with `=`.
			string op = new[] { "<=", ">=", "<", ">" }.FirstOrDefault(text.StartsWith);
			DateTime from, to;
			if (op != null)
			{
				if (!Parse(text.Substring(op.Length), out from)) return null;
				// After day D means from the start of D+1, so times within D are excluded.
				if (op == ">") return key + " >= " + Literal(from.AddDays(1));
				// Up to and including day D means before the start of D+1, so times on D are kept.
				if (op == "<=") return key + " < " + Literal(from.AddDays(1));
				return key + " " + op + " " + Literal(from);
			}
			// Splitting on a spaced ` - ` keeps hyphens inside a date from being read as a range.
			string[] parts = text.Split(new[] { " - " }, StringSplitOptions.None);
			if (!Parse(parts[0], out from)) return null;
			// A single day D becomes the half-open range from D to D+1, which covers every time on
			// that day.
			to = from;
			if (parts.Length == 2 && !Parse(parts[1], out to)) return null;
			// More than one ` - ` is not understood.
			if (parts.Length > 2) return null;
			return "(" + key + " >= " + Literal(from) + " AND " + key + " < " + Literal(to.AddDays(1)) + ")";
		}

		private static bool Parse(string text, out DateTime date)
		{
			// Dates are read in the current culture, so the day/month order follows the user's
			// settings.
			return DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
		}

		private static string Literal(DateTime date)
		{
			// The time is dropped, and the date is written in `#yyyy-MM-dd#` form.
			return "#" + date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
		}
	}

	/// <summary>
	/// Yes/No column: the box cycles through no filter, Yes and No.
	/// </summary>
	public class BooleanBox : FilterControl
	{
		/// <summary>
		/// Starts indeterminate, which is the no-filter state.
		/// </summary>
		private readonly CheckBox chkFilter = new CheckBox { Dock = DockStyle.Fill, ThreeState = true, CheckState = CheckState.Indeterminate, CheckAlign = ContentAlignment.MiddleCenter, BackColor = Color.White };

		public BooleanBox(string key)
		{
			this.key = key;
			Height = 22;
			Controls.Add(chkFilter);
			chkFilter.ContextMenuStrip = CreateMenu();
			chkFilter.CheckStateChanged += (s, e) => OnFilterChanged(EventArgs.Empty);
		}

		public override string FilterString
		{
			// `Checked` is true only for the checked state here, because indeterminate is handled
			// first.
			get { return chkFilter.CheckState == CheckState.Indeterminate ? string.Empty : key + " = " + (chkFilter.Checked ? "TRUE" : "FALSE"); }
		}

		public override FilterItem FilterState(bool includeData)
		{
			if (!includeData || chkFilter.CheckState == CheckState.Indeterminate) return null;
			// The bool is saved; no mode is stored for this box.
			return new FilterItem { Key = key, DataValues = new List<object> { chkFilter.Checked } };
		}

		public override void SetFilter(FilterItem item)
		{
			bool value;
			// Only values that `bool.TryParse` reads as true or false change the box.
			if (bool.TryParse(FirstValue(item), out value)) chkFilter.CheckState = value ? CheckState.Checked : CheckState.Unchecked;
		}

		public override void Clear()
		{
			// Changing the state raises `CheckStateChanged`, and so a filter change, without an
			// explicit call.
			chkFilter.CheckState = CheckState.Indeterminate;
		}
	}

	/// <summary>
	/// Column with a value list: pick one of its entries (the first, blank entry shows all).
	/// </summary>
	public class DropDownBox : FilterControl
	{
		private readonly ComboBox ddFilter = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat };
		/// <summary>
		/// Kept parallel to the combo items: index 0 is null for the blank entry, then one data
		/// value per list item.
		/// </summary>
		private readonly List<object> values = new List<object> { null };

		public DropDownBox(string key, Infragistics.Win.ValueList list)
		{
			this.key = key;
			Height = 22;
			// The blank entry at index 0 means no filter.
			ddFilter.Items.Add(string.Empty);
			if (list != null)
				foreach (Infragistics.Win.ValueListItem item in list.ValueListItems)
				{
					values.Add(item.DataValue);
					ddFilter.Items.Add(item.DisplayText ?? string.Empty);
				}
			Controls.Add(ddFilter);
			ddFilter.ContextMenuStrip = CreateMenu();
			ddFilter.SelectedIndexChanged += (s, e) => OnFilterChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Index 0 (blank) and -1 (nothing selected) both give no filter.
		/// </summary>
		private object Selected { get { return ddFilter.SelectedIndex > 0 ? values[ddFilter.SelectedIndex] : null; } }

		public override string FilterString
		{
			get
			{
				object value = Selected;
				if (value == null) return string.Empty;
				if (value is bool) return key + " = " + ((bool)value ? "TRUE" : "FALSE");
				// Quotes are doubled inside the literal: `a'b` becomes `'a''b'`.
				if (value is string) return key + " = '" + ((string)value).Replace("'", "''") + "'";
				if (value is DateTime) return key + " = #" + ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
				// Other values, such as numbers, are written in invariant culture.
				return key + " = " + Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}

		public override FilterItem FilterState(bool includeData)
		{
			if (!includeData || Selected == null) return null;
			return new FilterItem { Key = key, DataValues = new List<object> { Selected } };
		}

		public override void SetFilter(FilterItem item)
		{
			string text = FirstValue(item);
			if (text == null) return;
			// Matches by each value's invariant string form. The blank entry and values with no
			// match leave the selection unchanged.
			int index = values.FindIndex(v => v != null && Convert.ToString(v, CultureInfo.InvariantCulture) == text);
			if (index > 0) ddFilter.SelectedIndex = index;
		}

		public override void Clear()
		{
			// Selecting the blank entry raises `SelectedIndexChanged` when the selection changes.
			ddFilter.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Box of a column that cannot be filtered.
	/// </summary>
	public class EmptyBox : FilterControl
	{
		public EmptyBox(string key)
		{
			this.key = key;
			BackColor = Color.WhiteSmoke;
			// With no child control, the menu goes on the box itself.
			ContextMenuStrip = CreateMenu();
		}

		public override string FilterString { get { return string.Empty; } }

		public override FilterItem FilterState(bool includeData) { return null; }

		public override void SetFilter(FilterItem item) { }

		public override void Clear() { }
	}

	/// <summary>Fills the strip past the last column (a box that never filters: the Strip treats every child as a FilterControl).</summary>
	public class SpacerBox : EmptyBox
	{
		/// <summary>
		/// An empty key: it never filters.
		/// </summary>
		public SpacerBox() : base(string.Empty) { }
	}

	/// <summary>Sits above the grid's row-selector column.</summary>
	public class RecordSelectorBox : EmptyBox
	{
		/// <summary>
		/// Darker than other empty boxes, to sit above the grid's row selectors.
		/// </summary>
		public RecordSelectorBox() : base(string.Empty) { BackColor = Color.Gainsboro; }
	}
}
