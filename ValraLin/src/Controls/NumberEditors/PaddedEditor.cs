using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls.NumberEditors
{
	/// <summary>
	/// A NumberEditor with a unit text ("hrs", "mins") shown inside it on the right.
	/// </summary>
	public class PaddedEditor : NumberEditor
	{
		private readonly Label lblRight = new Label { Dock = DockStyle.Right, AutoSize = true, ForeColor = Color.Gray, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleRight, Cursor = Cursors.IBeam };

		public PaddedEditor()
		{
			Controls.Add(lblRight);
			lblRight.Click += (s, e) => Focus();
		}

		[DefaultValue("")]
		public string RightText
		{
			get { return lblRight.Text; }
			set { lblRight.Text = value; }
		}
	}
}
