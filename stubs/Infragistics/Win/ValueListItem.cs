// Replacement of Infragistics WinForms (not served by any registry): value list items used by combos, option sets and grid value lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public class ValueListItem
	{
		string displayText;
		internal event EventHandler Changed;

		public ValueListItem() { }
		public object DataValue { get; set; }
		public string DisplayText { get => displayText ?? DataValue?.ToString(); set { displayText = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public CheckState CheckState { get; set; }
		public override string ToString() => DisplayText ?? "";
	}

	public class ValueListItemsCollection : IEnumerable<ValueListItem>
	{
		readonly List<ValueListItem> items = new List<ValueListItem>();
		/// <summary>Raised after the list changes, so owning controls rebuild.</summary>
		internal event EventHandler Changed;

		void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		void Hook(ValueListItem item) { item.Changed -= ItemChanged; item.Changed += ItemChanged; }
		void ItemChanged(object sender, EventArgs e) { OnChanged(); }

		public ValueListItem Add(object dataValue, string displayText)
		{
			var item = new ValueListItem { DataValue = dataValue, DisplayText = displayText };
			items.Add(item); Hook(item); OnChanged();
			return item;
		}
		public void AddRange(ValueListItem[] range) { foreach (var i in range) { items.Add(i); Hook(i); } OnChanged(); }
		public void Clear() { items.Clear(); OnChanged(); }
		public ValueListItem this[int index] => items[index];
		internal int Count => items.Count;
		internal int IndexOf(ValueListItem item) => items.IndexOf(item);
		/// <summary>Index of the item whose DataValue equals the value (loosely: enums and numbers by value), or -1.</summary>
		internal int IndexOfValue(object value)
		{
			if (value == null || value == DBNull.Value) return -1;
			for (int i = 0; i < items.Count; i++)
				if (Equals(items[i].DataValue, value)) return i;
			for (int i = 0; i < items.Count; i++)
			{
				var d = items[i].DataValue;
				if (d == null) continue;
				try { if (d is IConvertible && value is IConvertible && !(d is string) && !(value is string) && Convert.ToDecimal(d) == Convert.ToDecimal(value)) return i; } catch { }
				if (d.ToString() == value.ToString()) return i;
			}
			return -1;
		}
		public IEnumerator<ValueListItem> GetEnumerator() => items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
	}
}
