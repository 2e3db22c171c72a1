// Replacement of Infragistics WinForms (not served by any registry): a tab control (strip of tabs across the top, the selected page below) and a bare tab strip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
	public class SelectedTabChangedEventArgs : EventArgs { }

	public class UltraTab
	{
		public UltraTab() { }
		public string Key { get; set; }
		public string Text { get; set; }
		public UltraTabPageControl TabPage { get; set; }
		internal Rectangle Bounds;
	}

	public class UltraTabPageControl : Panel { }
	public class UltraTabSharedControlsPage : Panel { }
	public class TabPageMargins { public bool ForceSerialization { get; set; } }

	public class UltraTabsCollection : IEnumerable<UltraTab>
	{
		readonly List<UltraTab> tabs = new List<UltraTab>();
		readonly Action changed;
		internal UltraTabsCollection(Action changed) { this.changed = changed; }
		public void AddRange(UltraTab[] range) { tabs.AddRange(range); changed(); }
		public UltraTab this[string key] => tabs.Find(t => t.Key == key) ?? throw new KeyNotFoundException("Tab '" + key + "' does not exist.");
		internal int Count => tabs.Count;
		public IEnumerator<UltraTab> GetEnumerator() => tabs.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => tabs.GetEnumerator();
	}

	/// <summary>Draws a row of tabs and finds the tab under a point.</summary>
	internal static class TabRow
	{
		internal const int Height = 24;

		internal static void Paint(Graphics g, Font font, IEnumerable<UltraTab> tabs, UltraTab selected, int width, Color fore)
		{
			int x = 2;
			foreach (var t in tabs)
			{
				bool sel = t == selected;
				var f = sel ? new Font(font, FontStyle.Bold) : font;
				int w = TextRenderer.MeasureText(g, t.Text ?? t.Key ?? "", f).Width + 16;
				t.Bounds = new Rectangle(x, sel ? 0 : 2, w, Height - (sel ? 0 : 2));
				using (var b = new SolidBrush(sel ? Color.White : Color.FromArgb(225, 230, 238))) g.FillRectangle(b, t.Bounds);
				g.DrawRectangle(Pens.Gray, t.Bounds.X, t.Bounds.Y, t.Bounds.Width, t.Bounds.Height - (sel ? 0 : 1));
				TextRenderer.DrawText(g, t.Text ?? t.Key ?? "", f, t.Bounds, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				if (sel) { f.Dispose(); g.DrawLine(Pens.White, t.Bounds.X + 1, Height - 1, t.Bounds.Right - 1, Height - 1); }
				x += w;
			}
		}

		internal static UltraTab HitTest(IEnumerable<UltraTab> tabs, Point p) { foreach (var t in tabs) if (t.Bounds.Contains(p)) return t; return null; }
	}

	public class UltraTabControl : Control, ISupportInitialize
	{
		readonly Styler styler;
		UltraTab selected;

		public UltraTabControl()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
			Tabs = new UltraTabsCollection(() => { if (selected == null) foreach (var t in Tabs) { Select(t); break; } });
			styler = new Styler(this);
		}

		public UltraTabsCollection Tabs { get; }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public TabPageMargins TabPageMargins { get; } = new TabPageMargins();
		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		/// <summary>
		/// The draw filter is only stored and never called while painting, unlike Infragistics,
		/// which lets it draw or change the control's UI elements.
		/// </summary>
		public IUIElementDrawFilter DrawFilter { get; set; }
		public void BeginInit() { }
		public void EndInit() { Arrange(); }

		void Select(UltraTab tab) { selected = tab; Arrange(); Invalidate(); }

		void Arrange()
		{
			var page = new Rectangle(1, TabRow.Height, Math.Max(0, Width - 2), Math.Max(0, Height - TabRow.Height - 1));
			foreach (Control c in Controls)
			{
				bool show = c == SharedControlsPage ? c.Controls.Count > 0 : c is UltraTabPageControl && selected?.TabPage == c;
				if (show) { c.Bounds = page; if (c == SharedControlsPage) c.SendToBack(); else c.BringToFront(); }
				c.Visible = show;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Arrange(); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			var t = TabRow.HitTest(Tabs, e.Location);
			if (t != null && t != selected) { Select(t); selected.TabPage?.SelectNextControl(null, true, true, true, false); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawRectangle(Pens.Gray, 0, TabRow.Height - 1, Width - 1, Height - TabRow.Height);
			TabRow.Paint(e.Graphics, Font, Tabs, selected, Width, ForeColor);
		}
	}

	public class UltraTabStripControl : Control
	{
		UltraTab selected;

		public UltraTabStripControl()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			Tabs = new UltraTabsCollection(Invalidate);
		}

		public UltraTabsCollection Tabs { get; }
		public event SelectedTabChangedEventHandler SelectedTabChanged;
		public UltraTab SelectedTab
		{
			get => selected;
			set { if (selected == value) return; selected = value; Invalidate(); SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs()); }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			var t = TabRow.HitTest(Tabs, e.Location);
			if (t != null) SelectedTab = t;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(Pens.Gray, 0, TabRow.Height - 1, Width, TabRow.Height - 1);
			TabRow.Paint(e.Graphics, Font, Tabs, selected, Width, ForeColor);
		}
	}
}
