// Replacement of Infragistics WinForms (not served by any registry): the grid's value lists, appearance registry, editor data filters and hit-test elements.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win
{
	public interface IValueList { }

	public class ValueList : IValueList
	{
		public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

		/// <summary>Display text of the item whose data value matches, or null.</summary>
		internal string TextOf(object value)
		{
			int i = ValueListItems.IndexOfValue(value);
			return i < 0 ? null : ValueListItems[i].DisplayText;
		}

		internal object ValueOf(string text)
		{
			foreach (var item in ValueListItems) if (string.Equals(item.DisplayText, text, StringComparison.CurrentCultureIgnoreCase)) return item.DataValue;
			return text;
		}
	}

	public class ValueListsCollection
	{
		readonly List<ValueList> items = new List<ValueList>();
		public ValueList Add() { var v = new ValueList(); items.Add(v); return v; }
	}

	public class AppearancesCollection
	{
		readonly List<Appearance> items = new List<Appearance>();
		public Appearance Add() { var a = new Appearance(); items.Add(a); return a; }
		public int Add(Appearance appearance) { items.Add(appearance); return items.Count - 1; }
	}

	public enum ConversionDirection { SourceToDisplay, DisplayToSource }

	public interface IEditorDataFilter
	{
		object Convert(EditorDataFilterConvertArgs conversionArgs);
	}

	public class EditorDataFilterConvertArgs
	{
		internal EditorDataFilterConvertArgs(ConversionDirection direction, object value) { Direction = direction; Value = value; }
		public ConversionDirection Direction { get; }
		public object Value { get; }
		public bool Handled { get; set; }
	}

	/// <summary>A cell editor: holds the data filter; while a cell is edited it reaches the editing text box.</summary>
	public abstract class EmbeddableEditorBase
	{
		internal TextBoxBase Box;
		public IEditorDataFilter DataFilter { get; set; }
		public bool SupportsSelectableText => Box != null;
		public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
		public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
		public int TextLength => Box?.TextLength ?? 0;
	}

	internal sealed class GridEditor : EmbeddableEditorBase { }

	/// <summary>Hit-test element of the grid: the row and cell under a point.</summary>
	public class UIElement
	{
		internal readonly UltraGridBase Grid;
		internal readonly UltraGridRow Row;
		internal readonly UltraGridCell Cell;

		internal UIElement(UltraGridBase grid, UltraGridRow row, UltraGridCell cell) { Grid = grid; Row = row; Cell = cell; }

		/// <summary>Element at a point in grid client coordinates; null outside the grid.</summary>
		public UIElement ElementFromPoint(Point point) => Grid?.HitElement(point);

		public object GetContext(Type type)
		{
			if (type == typeof(UltraGridRow)) return Row;
			if (type == typeof(UltraGridCell)) return Cell;
			if (type == typeof(UltraGridColumn)) return Cell?.Column;
			return null;
		}
	}

	public class UIElementEventArgs : EventArgs
	{
		public UIElementEventArgs(UIElement element) { Element = element; }
		public UIElement Element { get; }
	}

	public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

	/// <summary>Gives PropertyChangedEventArgs the ChangeInfo of the grid's change notice (empty for other senders).</summary>
	public static class GridPropertyChangedExtensions
	{
		extension(PropertyChangedEventArgs e)
		{
			public PropChangeInfo ChangeInfo => (e as GridPropertyChangedEventArgs)?.Info ?? new PropChangeInfo();
		}
	}
}

namespace Infragistics.Shared
{
	/// <summary>The set of property ids a change notice is about.</summary>
	public class PropChangeInfo
	{
		internal readonly HashSet<object> Ids = new HashSet<object>();
		internal PropChangeInfo(params object[] ids) { foreach (var i in ids) Ids.Add(i); }
		public PropChangeInfo FindPropId(object propId) => Ids.Contains(propId) ? this : null;
	}
}
