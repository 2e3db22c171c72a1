using System;
using System.Collections;
using System.Windows.Forms;
using ValraLin.Data;

namespace ValraLin.Filter
{
	/// <summary>
	/// Base of the filter boxes of a Strip: one box per grid column, giving the column's condition as a filter string.
	/// </summary>
	public abstract class FilterControl : UserControl
	{
		protected string key;
		protected TextBoxMode mode;

		public event EventHandler FilterChanged;
		public event EventHandler ClearAllClicked;

		/// <summary>The column key.</summary>
		public string Key { get { return key; } }

		/// <summary>The condition (BindingListView filter grammar); empty when the box does not filter.</summary>
		public abstract string FilterString { get; }

		public abstract FilterItem FilterState(bool includeData);

		public abstract void SetFilter(FilterItem item);

		public abstract void Clear();

		protected virtual void OnFilterChanged(EventArgs e)
		{
			if (FilterChanged != null) FilterChanged(this, e);
		}

		protected virtual void OnClearAllClicked(EventArgs e)
		{
			if (ClearAllClicked != null) ClearAllClicked(this, e);
		}

		/// <summary>The menu of the plain boxes: Clear, Clear All.</summary>
		protected ContextMenuStrip CreateMenu()
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add("Clear", null, (s, e) => Clear());
			menu.Items.Add("Clear All", null, (s, e) => OnClearAllClicked(EventArgs.Empty));
			return menu;
		}

		/// <summary>The first saved value of an item as text (the values come back as a list, also after a JSON round trip).</summary>
		protected static string FirstValue(FilterItem item)
		{
			if (item == null || !item.HasData) return null;
			IEnumerable values = item.DataValues as IEnumerable;
			if (values == null || item.DataValues is string) return item.DataValues.ToString();
			foreach (object value in values) return value == null ? null : value.ToString();
			return null;
		}
	}
}
