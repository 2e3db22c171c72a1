/*
 * Runs xUnit checks on library controls: data filters converting values both ways, an ellipse
 * painted into a bitmap, and a price editor switched between total and per-unit modes and filled
 * from a calculator dialog. Imported static helpers build argument objects, call members by name
 * and answer dialogs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Dialogs;
using ValraLin.Grid.DataFilters;
using Xunit;
using static Dranovio.Tests.Library.DialogTests;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Library
{
	public class ControlTests
	{
		/// <summary>
		/// Builds the convert arguments from direction and value and hands them to the filter, so
		/// each assertion is one conversion.
		/// </summary>
		static object Convert(IEditorDataFilter filter, ConversionDirection direction, object value)
		{
			var args = Make<EditorDataFilterConvertArgs>(direction, value);
			return filter.Convert(args);
		}

		[Fact]
		public void DataFiltersConvertBothWays()
		{
			var holding = new HoldingNumberFilter();
			// Slashes are stripped for display, and dashes typed in display form come back as
			// slashes.
			Assert.Equal("123456789", Convert(holding, ConversionDirection.SourceToDisplay, "12/345/6789"));
			Assert.Equal("12/345/6789", Convert(holding, ConversionDirection.DisplayToSource, "12-345-6789"));

			var duration = new DurationMinutes();
			Assert.Equal(125, Convert(duration, ConversionDirection.SourceToDisplay, "2h 05m"));
			Assert.Equal("2h 5m", Convert(duration, ConversionDirection.DisplayToSource, 125));
			// Text that cannot be read as a duration gives the string "error" rather than
			// throwing.
			Assert.Equal("error", Convert(duration, ConversionDirection.SourceToDisplay, "none"));

			// The value -1 stands for the "N/A" text, and every other value is formatted with
			// "0.00", so 3.5 becomes "3.50".
			var notApplicable = new DecimalMinusOneFilter("N/A", "0.00");
			Assert.Equal(-1m, Convert(notApplicable, ConversionDirection.SourceToDisplay, "N/A"));
			Assert.Equal("N/A", Convert(notApplicable, ConversionDirection.DisplayToSource, -1m));
			Assert.Equal("3.50", Convert(notApplicable, ConversionDirection.DisplayToSource, 3.5m));

			var month = new DateEditorMonthFilter();
			Assert.Equal(new DateTime(2020, 3, 1), Convert(month, ConversionDirection.SourceToDisplay, "March 2020"));
			// The day is dropped, so 17 March 2020 shows as "March 2020".
			Assert.Equal("March 2020", Convert(month, ConversionDirection.DisplayToSource, new DateTime(2020, 3, 17)));
			Assert.Equal("-", Convert(month, ConversionDirection.DisplayToSource, Constants.BLANK_DATE));
		}

		[Fact]
		public void EllipseShowsItsOutlineOverItsFill()
		{
			using (var ellipse = new ValraLin.Drawing.Shapes.Ellipse { Width = 40, Height = 20 })
			using (var bitmap = new System.Drawing.Bitmap(40, 20))
			using (var g = System.Drawing.Graphics.FromImage(bitmap)) {
				// Paints straight into the bitmap's graphics so that pixels can be read back.
				Call(ellipse, "OnPaint", new PaintEventArgs(g, ellipse.ClientRectangle));
				// Pixel (20, 0) is the top middle of the 40 by 20 ellipse, where only the outline
				// lies.
				Assert.True(bitmap.GetPixel(20, 0).GetBrightness() < 0.5f, "top of the outline");
			}
		}

		static void KeyUp(Control c, Keys key) => Call(c, "OnKeyUp", new KeyEventArgs(key));

		[Fact]
		public void PriceEditorSwitchesBetweenEachAndTotalAndTakesTheCalculatorsResult()
		{
			using (var form = new Form())
			using (var price = new PriceEditor()) {
				form.Controls.Add(price);
				form.Show();
				var toggled = 0;
				var changed = 0;
				price.ToggleChanged += (s, e) => toggled++;
				price.ValueChanged += (s, e) => changed++;
				var box = Find<Control>(price, "numValue");
				box.Text = "2.50";
				// Total mode first: the amount is the total.
				Assert.Equal(2.50m, price.GetTotal(4));
				// In total mode the per-unit price is 2.50 / 4 = 0.625, which is expected as 0.63.
				Assert.Equal(0.63m, price.GetPerUnit(4));
				// The E key switches to per-unit mode, so 2.50 each for 4 units gives 10.00.
				KeyUp(box, Keys.E);
				Assert.Equal(10.00m, price.GetTotal(4));
				Assert.Equal(2.50m, price.GetPerUnit(4));
				Assert.True(toggled > 0 && changed > 0);

				// While the C key opens the calculator, the handler types the expression into its
				// last control and accepts it; 7.625 is expected as 7.62.
				using (When<Calculator>(c => { c.Controls[c.Controls.Count - 1].Text = "2.5 * 3 + 0.125"; c.AcceptButton.PerformClick(); }, ticks: Bound))
					KeyUp(box, Keys.C);
				Assert.Equal(7.62m, price.GetValue());
			}
		}
	}
}
