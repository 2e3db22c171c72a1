using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Forms;

namespace ValraLin.Tiler
{
	/// <summary>
	/// Base of the home-screen tiles: a header (Text and a minimise button) over the tile's content.
	/// A minimised tile shrinks to its 31-pixel header. ToString and Parse give the tile's line of the layout file.
	/// </summary>
	public class Tile : UserControl
	{
		private const int HeaderHeight = 31;
		private readonly Label lblHeader = new Label { Dock = DockStyle.Top, Height = HeaderHeight, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.FromArgb(45, 90, 140), ForeColor = Color.White, Padding = new Padding(6, 0, 0, 0) };
		private readonly Button btnMinimize = new Button { Dock = DockStyle.Right, Width = HeaderHeight, Text = "_", FlatStyle = FlatStyle.Flat, ForeColor = Color.White, TabStop = false };
		private bool minimized;
		private int expandedHeight = 200;

		public event FormNavigatorEventHandler NavigatorCall;
		public event EventHandler MinimizeChange;
		public event EventHandler MaximizeChange;
		public event EventHandler ReinstateCall;

		public Tile()
		{
			btnMinimize.FlatAppearance.BorderSize = 0;
			lblHeader.Controls.Add(btnMinimize);
			Controls.Add(lblHeader);
			btnMinimize.Click += (s, e) => Minimized = !Minimized;
			Height = expandedHeight;
		}

		[DefaultValue(0)] public int Key { get; set; }
		[DefaultValue(0)] public int Column { get; set; }
		[DefaultValue(0)] public int Index { get; set; }

		public override string Text { get { return lblHeader.Text; } set { lblHeader.Text = value; } }

		/// <summary>The height when not minimised.</summary>
		[DefaultValue(200)]
		public int ExpandedHeight
		{
			get { return expandedHeight; }
			set { expandedHeight = value; if (!minimized) Height = value; }
		}

		[DefaultValue(false)]
		public bool Minimized
		{
			get { return minimized; }
			set
			{
				if (minimized == value) return;
				minimized = value;
				Height = value ? HeaderHeight : expandedHeight;
				btnMinimize.Text = value ? "+" : "_";
				EventHandler handler = value ? MinimizeChange : MaximizeChange;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		/// <summary>Reloads the tile's data.</summary>
		public virtual void Reload() { }

		/// <summary>Asks the host to open a form.</summary>
		protected void OnNavigatorCall(FormNavigationItem item)
		{
			if (NavigatorCall != null) NavigatorCall(this, item);
		}

		/// <summary>Asks the host to rebuild the tiles.</summary>
		protected void OnReinstateCall()
		{
			if (ReinstateCall != null) ReinstateCall(this, EventArgs.Empty);
		}

		/// <summary>"TILE,key,column,index,minimized"</summary>
		public override string ToString()
		{
			return "TILE," + Key + "," + Column + "," + Index + "," + Minimized;
		}

		public static Tile Parse(string line)
		{
			string[] parts = line.Split(',');
			if (parts.Length < 5 || parts[0] != "TILE") throw new FormatException("Invalid tile line: " + line);
			return new Tile { Key = int.Parse(parts[1]), Column = int.Parse(parts[2]), Index = int.Parse(parts[3]), Minimized = bool.Parse(parts[4]) };
		}
	}
}
