/*
 * Shows a unit code as its text label and lets the user pick another code from Items through a
 * pop-up menu. Label turns a code into text through the static table, and OnPaint draws that text
 * centred with optional silver edges. OnClick builds a menu whose entries set Unit, which repaints
 * the control and raises UnitChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls.DropDowns
{
	/// <summary>
	/// Unit picker beside a quantity: shows the chosen unit's label; a click lists the offered units (Items, unit codes).
	/// </summary>
	public class UnitsDropDown : Control
	{
		/// <summary>
		/// Label shows a code that has no entry here, such as 999, as its digits "999".
		/// </summary>
		private static readonly Dictionary<int, string> labels = new Dictionary<int, string>
		{
			{ 0, "" }, { 101, "mg" }, { 102, "g" }, { 103, "kg" }, { 104, "t" }, { 105, "cwt" }, { 200, "ml" }, { 201, "l" }, { 202, "fl oz" },
			{ 203, "pt" }, { 204, "m³" }, { 300, "ac" }, { 301, "ha" }, { 401, "yd" }, { 402, "m" }, { 1001, "bale" }, { 1002, "plant" }
		};

		private readonly List<int> items = new List<int>();
		private int unit;

		public event UnitChangedHandler UnitChanged;

		public UnitsDropDown()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			BackColor = Color.White;
			Cursor = Cursors.Hand;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<int> Items { get { return items; } }

		public int Unit
		{
			get { return unit; }
			set
			{
				// Setting the same code again does nothing, so UnitChanged fires only on a real
				// change; a code that is not in Items is still accepted.
				if (unit == value) return;
				unit = value;
				Invalidate();
				if (UnitChanged != null) UnitChanged(this, new UnitChangedArgs());
			}
		}

		/// <summary>The label of the chosen unit.</summary>
		public override string Text
		{
			get { return Label(unit); }
			// Writes are ignored, so the shown text always follows Unit.
			set { }
		}

		[DefaultValue(false)] public bool BorderTop { get; set; }
		[DefaultValue(false)] public bool BorderRight { get; set; }
		[DefaultValue(false)] public bool BorderBottom { get; set; }
		[DefaultValue("")] public string StyleSetName { get; set; }

		private static string Label(int code)
		{
			string text;
			return labels.TryGetValue(code, out text) ? text : code.ToString();
		}

		protected override void OnClick(System.EventArgs e)
		{
			base.OnClick(e);
			if (items.Count == 0) return;
			ContextMenuStrip menu = new ContextMenuStrip();
			foreach (int code in items)
			{
				// Copied for each entry so that each menu item sets its own code.
				int c = code;
				menu.Items.Add(Label(c), null, (s, a) => Unit = c);
			}
			// A new menu is built on every click. Disposal is deferred with BeginInvoke so the
			// menu is not disposed inside its own Closed event.
			menu.Closed += (s, a) => BeginInvoke(new MethodInvoker(menu.Dispose));
			menu.Show(this, new Point(0, Height));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			Rectangle r = ClientRectangle;
			if (BorderTop) e.Graphics.DrawLine(Pens.Silver, 0, 0, r.Width, 0);
			// The bottom and right edges use Height - 1 and Width - 1 so the line falls inside the
			// client area.
			if (BorderBottom) e.Graphics.DrawLine(Pens.Silver, 0, r.Height - 1, r.Width, r.Height - 1);
			if (BorderRight) e.Graphics.DrawLine(Pens.Silver, r.Width - 1, 0, r.Width - 1, r.Height);
		}
	}
}
