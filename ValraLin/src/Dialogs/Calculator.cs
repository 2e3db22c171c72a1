/*
 * A dialog that evaluates a typed arithmetic sum as it changes. The result appears in a label on
 * every edit. `DecValue` re-evaluates the text when read, and `Evaluate` can also be called
 * directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ValraLin.Dialogs
{
	/// <summary>
	/// Small calculator: type a sum (e.g. "12.5*4+3"); OK gives its value in DecValue.
	/// </summary>
	public class Calculator : Form
	{
		private readonly TextBox txtSum = new TextBox { Dock = DockStyle.Top, TextAlign = HorizontalAlignment.Right, Font = new Font("Arial", 14F) };
		private readonly Label lblResult = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleRight, Font = new Font("Arial", 12F, FontStyle.Bold) };

		public Calculator(decimal start)
		{
			Text = "Calculator";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(260, 110);
			FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
			pnlButtons.Controls.Add(btnCancel);
			pnlButtons.Controls.Add(btnOk);
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			Controls.Add(pnlButtons);
			Controls.Add(lblResult);
			Controls.Add(txtSum);
			// The handler is attached before `Text` is set, so the starting value is already shown
			// in the label.
			txtSum.TextChanged += (s, e) => lblResult.Text = "= " + Evaluate(txtSum.Text).ToString(CultureInfo.CurrentCulture);
			// Invariant culture gives a '.' decimal point, which `Evaluate` accepts.
			txtSum.Text = start.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>The value of the sum (0 when it cannot be worked out).</summary>
		public decimal DecValue { get { return Evaluate(txtSum.Text); } }

		/// <summary>Value of an arithmetic expression (+ - * / and brackets); 0 when it is not one.</summary>
		public static decimal Evaluate(string sum)
		{
			// Commas become points and `x`/`÷` become `*`/`/`, so `3x4` gives 12. A thousands
			// comma is also read as a point: `1,000` gives 1.
			string text = (sum ?? "").Replace(',', '.').Replace('x', '*').Replace('÷', '/');
			// Only digits, operators, brackets, points and spaces pass, so letters (column names
			// or functions of the expression engine) give 0.
			foreach (char c in text)
				if (!char.IsDigit(c) && "+-*/(). ".IndexOf(c) < 0) return 0;
			// Blank text gives 0 rather than an error from `Compute`.
			if (text.Trim().Length == 0) return 0;
			try
			{
				// `DataTable.Compute` evaluates the expression, for example `12.5*4+3` gives 53.
				// Syntax errors and division failures throw and are turned into 0 by the catch.
				using (DataTable table = new DataTable { Locale = CultureInfo.InvariantCulture })
					return Convert.ToDecimal(table.Compute(text, null), CultureInfo.InvariantCulture);
			}
			catch (Exception) { return 0; }
		}
	}
}
