/*
 * Lays out a bold quantity above its unit in a left column, beside a block of detail text. Fill
 * sets the quantity and joins the detail lines, and leaves Unit as it was.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls
{
	/// <summary>
	/// Wizard summary: a large quantity with its unit ("1 holding") beside lines of detail.
	/// </summary>
	public class SummaryBox : UserControl
	{
		private readonly Label lblQty = new Label { Dock = DockStyle.Left, Width = 90, TextAlign = ContentAlignment.MiddleCenter };
		private readonly Label lblUnit = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.TopCenter };
		private readonly Label lblLines = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
		private float qtyFontSize = 20F;

		public SummaryBox()
		{
			BackColor = Color.White;
			Panel pnlQty = new Panel { Dock = DockStyle.Left, Width = 90 };
			// Fills the panel, taking whatever space the bottom strip of lblUnit leaves.
			lblQty.Dock = DockStyle.Fill;
			pnlQty.Controls.Add(lblQty);
			pnlQty.Controls.Add(lblUnit);
			// The Fill label is added before the docked panel, so the panel claims its left strip
			// first and the lines take the rest.
			Controls.Add(lblLines);
			Controls.Add(pnlQty);
			lblQty.Font = new Font("Arial", qtyFontSize, FontStyle.Bold);
		}

		[DefaultValue("")]
		public string Qty { get { return lblQty.Text; } set { lblQty.Text = value; } }

		[DefaultValue("")]
		public string Unit { get { return lblUnit.Text; } set { lblUnit.Text = value; } }

		[DefaultValue(20F)]
		public float QtyFontSize
		{
			get { return qtyFontSize; }
			// Each change builds a new Arial bold font at the given size.
			set { qtyFontSize = value; lblQty.Font = new Font("Arial", value, FontStyle.Bold); }
		}

		/// <summary>Shows the quantity and the detail lines, one a line.</summary>
		public void Fill(int qty, params string[] lines)
		{
			Qty = qty.ToString();
			// Null lines show nothing; Fill(3, "a", "b") shows 3 beside two lines.
			lblLines.Text = string.Join("\n", lines ?? new string[0]);
		}
	}
}
