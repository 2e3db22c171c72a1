using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Controls.DropDowns
{
	/// <summary>The entries of a MiniDropDown: value and text.</summary>
	public class MiniDropDownList : List<KeyValuePair<int, string>>
	{
		public void Add(int value, string text) { Add(new KeyValuePair<int, string>(value, text)); }
	}

	/// <summary>
	/// A small picker: shows the text of the chosen entry; a click lists the entries in a menu.
	/// </summary>
	public class MiniDropDown : Label
	{
		private MiniDropDownList items = new MiniDropDownList();
		private int value = -1;

		public event MiniChangedHandler ValueChanged;

		public MiniDropDown()
		{
			TextAlign = ContentAlignment.MiddleCenter;
			Cursor = Cursors.Hand;
			BackColor = Color.White;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MiniDropDownList Items
		{
			get { return items; }
			set { items = value ?? new MiniDropDownList(); Value = this.value; }
		}

		[DefaultValue("")]
		public string StyleSetName { get; set; }

		/// <summary>The chosen entry's value (-1 for none); setting it shows that entry's text.</summary>
		[DefaultValue(-1)]
		public int Value
		{
			get { return value; }
			set
			{
				bool changed = this.value != value;
				this.value = value;
				Text = items.Where(i => i.Key == value).Select(i => i.Value).FirstOrDefault() ?? string.Empty;
				if (changed && ValueChanged != null) ValueChanged(this, new MiniChangedArgs());
			}
		}

		protected override void OnClick(System.EventArgs e)
		{
			base.OnClick(e);
			ContextMenuStrip menu = new ContextMenuStrip();
			foreach (var item in items)
			{
				int v = item.Key;
				menu.Items.Add(item.Value, null, (s, a) => Value = v);
			}
			menu.Closed += (s, a) => BeginInvoke(new MethodInvoker(menu.Dispose));
			menu.Show(this, new Point(0, Height));
		}
	}
}
