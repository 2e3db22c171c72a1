/*
 * Exercises library controls directly: tile layouts saved and restored through a TileForm and an
 * IManager, the barcode reader's Enter handling, the quantity editor's units, the hover menu
 * strip, the grid manager's column setup and layout, and bitmap effects with a painted picture
 * panel. Protected On handlers are invoked through Raise rather than by real input, and dialogs
 * are answered by When within Bound ticks. Tests that save settings run inside TestData(false).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.MenuStrip;
using ValraLin.Controls.NumberEditors;
using ValraLin.Drawing;
using ValraLin.Grid.MiniLayout;
using ValraLin.Tiler;
using Xunit;
using static Dranovio.Tests.Library.DialogTests;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Library
{
	public class SurfaceTests
	{
		static void Raise(Control c, string method, EventArgs e) => Call(c, method, e);

		class Home : TileForm
		{
			/// <summary>
			/// Key names the saved layout, so both Home instances load the same one.
			/// </summary>
			public Home() { Key = "Home"; }
			/// <summary>The tiles as shown: column by column, top to bottom.</summary>
			public List<Tile> Shown => GetTiles().OrderBy(t => ((Column)t.Parent.Parent).Index).ThenBy(t => t.Top).ToList();
		}

		class Manager : IManager
		{
			/// <summary>
			/// The default puts tiles 1 and 2 in column 0 and tile 3 in column 1.
			/// </summary>
			public TileLayout Default(string key) => new TileLayout { Key = key, Tiles = {
				new Tile { Key = 1, Column = 0, Index = 1 }, new Tile { Key = 2, Column = 0, Index = 2 }, new Tile { Key = 3, Column = 1, Index = 1 } } };
			public Tile Create(int key) => key == 9 ? null : new Tile { Key = key, Text = "Tile " + key };
		}

		[Fact]
		public void TheTileLayoutIsSavedAndRestoredWithOrderAndMinimisedState()
		{
			using (new TestData(false)) {
				using (var home = new Home()) {
					TileLayout.Load(home, new Manager());
					Assert.Equal(new[] { 1, 2, 3 }, home.Shown.Select(t => t.Key));
					// The second shown tile, key 2, is minimised, and Save writes order, column
					// and state.
					home.Shown[1].Minimized = true;
					TileLayout.Save(home);
				}
				using (var home = new Home()) {
					// The saved order and columns equal the default, so only the minimised state
					// shows that the saved layout, not the default, was loaded.
					TileLayout.Load(home, new Manager());
					var tiles = home.Shown;
					Assert.Equal(new[] { 1, 2, 3 }, tiles.Select(t => t.Key));
					Assert.Equal(new[] { false, true, false }, tiles.Select(t => t.Minimized));
					Assert.Equal(new[] { 0, 0, 1 }, tiles.Select(t => ((Column)t.Parent.Parent).Index));
				}
			}
		}

		[Fact]
		public void BarcodeReaderReportsTheTrimmedScanOnEnterAndClearsForTheNext()
		{
			using (var reader = new BarcodeReader()) {
				var read = new List<string>();
				var keys = new List<Keys>();
				reader.BarcodeRead += (s, e) => read.Add(e.Barcode);
				reader.KeyUp += (s, e) => keys.Add(e.KeyCode);
				var box = Find<Control>(reader, "txtReader");
				// The outer spaces are trimmed and the inner one kept; D9 alone reports nothing,
				// Return reports the text and clears the box, and both keys still reach KeyUp.
				box.Text = " 826 000123456789 ";
				Raise(box, "OnKeyUp", new KeyEventArgs(Keys.D9));
				Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Return));
				Assert.Equal(new[] { "826 000123456789" }, read);
				Assert.Equal("", box.Text);
				Assert.Equal(new List<Keys> { Keys.D9, Keys.Return }, keys);
			}
		}

		[Fact]
		public void QuantityEditorConvertsTheAmountFromTheChosenUnit()
		{
			using (var quantity = new QuantityEditor()) {
				var changed = 0;
				object unitSender = null;
				quantity.ValueChanged += (s, e) => changed++;
				quantity.UnitChanged += (s, e) => unitSender = s;
				quantity.LoadUnits(103, 104);
				Find<Control>(quantity, "numValue").Text = "3";
				// With unit 103 selected, 3 reads as 3000 grams; after the switch to 104 it reads
				// as 3000 kilograms and prints as 3 t.
				Assert.Equal(103, quantity.Unit);
				Assert.Equal(3000m, quantity.AsGram);
				Find<UnitsDropDown>(quantity, "ddUnit").Unit = 104;
				// Setting the unit on the inner drop-down raises UnitChanged with the editor, not
				// the drop-down, as sender.
				Assert.Same(quantity, unitSender);
				Assert.Equal(3000m, quantity.AsKilogram);
				Assert.Equal("3 t", quantity.AsFullString);
				Assert.True(changed > 0);
			}
		}

		[Fact]
		public void MenuStripRaisesTheClickedItemAndMarksItActive()
		{
			using (var form = new Form())
			using (var menu = new HoverPanel { Height = 30 }) {
				form.Controls.Add(menu);
				form.Show();
				menu.Load(new List<MenuData> { new MenuData(1, "Flock"), new MenuData(2, "Reports", new List<MenuData> { new MenuData(21, "Holding") }) });
				var clicked = new List<int>();
				menu.ItemClick += (s, e) => clicked.Add(e.Index);
				// Only top-level items get buttons, here Flock and Reports, sorted left to right;
				// child item 21 gets none.
				var buttons = menu.ClientArea.Controls.OfType<HoverButton>().OrderBy(b => b.Left).ToList();
				Assert.Equal(new[] { "Flock", "Reports" }, buttons.Select(b => b.Text));
				// Clicking the second button raises ItemClick with index 2 and makes it Active;
				// setting Active to 1 moves the selected style to the first button.
				Raise(buttons[1], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.Equal(new[] { 2 }, clicked);
				Assert.Equal(2, menu.Active);
				menu.Active = 1;
				Assert.Equal("SubTabSelected", buttons[0].StyleSetName);
				Assert.Equal("SubTab", buttons[1].StyleSetName);
			}
		}

		[Fact]
		public void GridManagerSetupHidesUncheckedColumnsButNotFixedOnesAndTheLayoutIsKept()
		{
			using (new TestData(false)) {
#pragma warning disable 618
				GridManager Make() {
					var m = new GridManager("Sheep");
					// Tag is added with true, which keeps it visible through the setup even when
					// it is unchecked.
					m.AddColumn(new UltraGridColumn("Tag"), 100, true);
					m.AddColumn(new UltraGridColumn("Breed"), 150);
					m.AddColumn(new UltraGridColumn("Weight"), 80);
					return m;
				}
#pragma warning restore 618
				var grid = Make();
				using (When<frmSetup>(f => {
					var list = f.Controls.OfType<CheckedListBox>().Single();
					// Tag and Breed are unchecked, but only Breed ends up hidden; Width 180 is the
					// visible Tag at 100 plus Weight at 80.
					list.SetItemChecked(0, false);
					list.SetItemChecked(1, false);
					f.AcceptButton.PerformClick();
				}, ticks: Bound))
					grid.Setup();
				Assert.Equal(new[] { false, true, false }, grid.Columns.Select(c => c.IsHidden));
				Assert.Equal(180, grid.Width);
				grid.SaveLayout();

				var again = Make();
				// A new manager with the same key reads back the saved layout, with Breed still
				// hidden.
				again.LoadLayout();
				Assert.Equal(new[] { false, true, false }, again.Columns.Select(c => c.IsHidden));
			}
		}

		[Fact]
		public void DrawingEffectsGiveTheExpectedColoursAndThePanelPaintsItsBitmap()
		{
			using (var red = new Bitmap(20, 10)) {
				using (var g = Graphics.FromImage(red)) g.Clear(Color.FromArgb(255, 0, 0));
				// Inverting pure red gives cyan; the green channel of the grayscale result is
				// checked within 75 to 77 to allow for rounding.
				Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), Effects.Invert(red).GetPixel(3, 3).ToArgb());
				Assert.InRange(Effects.Grayscale(red).GetPixel(3, 3).G, 75, 77);
				// FontBlackWhite gives white text on red and black on white.
				Assert.Equal(Color.White, Colour.FontBlackWhite(Color.Red));
				Assert.Equal(Color.Black, Colour.FontBlackWhite(Color.White));
				Assert.Equal(new Size(8, 4), ImageTool.Resize(red, 8, 4).Size);

				using (var panel = new PicturePanel { Size = new Size(30, 20) })
				using (var shot = new Bitmap(30, 20))
				using (var g = Graphics.FromImage(shot)) {
					panel.Image = new EditableBitmap(red);
					g.Clear(Color.Black);
					// The 20x10 bitmap is drawn at the panel's top left: (5,5) is red, while
					// (25,5) to its right and (5,15) below it show the control colour rather than
					// the black the canvas was cleared to, so the panel paints its remaining area.
					Raise(panel, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 30, 20)));
					Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), shot.GetPixel(5, 5).ToArgb());
					Assert.Equal(SystemColors.Control.ToArgb(), shot.GetPixel(25, 5).ToArgb());
					Assert.Equal(SystemColors.Control.ToArgb(), shot.GetPixel(5, 15).ToArgb());
				}
			}
		}
	}
}
