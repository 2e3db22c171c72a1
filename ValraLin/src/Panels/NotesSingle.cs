/*
 * Puts a header label above a multi-line text box. Title, Notes and TopVisible pass straight
 * through to those two controls, and StyleSetName tints the box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ValraLin.Panels
{
	/// <summary>
	/// A titled multi-line notes box (e.g. a list of ear tags, one a line).
	/// </summary>
	public class NotesSingle : UserControl
	{
		private readonly UltraLabel lblTitle = new UltraLabel { Dock = DockStyle.Top, Height = 24, StyleSetName = "PanelHeader" };
		private readonly TextBox txtNotes = new TextBox { Dock = DockStyle.Fill, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = BorderStyle.FixedSingle };
		private string styleSetName = "";

		public NotesSingle()
		{
			// The fill-docked text box is added first so the top-docked label, added later, docks
			// first and takes its strip before the box fills the rest.
			Controls.Add(txtNotes);
			Controls.Add(lblTitle);
		}

		[DefaultValue("")]
		public string Title { get { return lblTitle.Text; } set { lblTitle.Text = value; } }

		[DefaultValue("")]
		public string Notes { get { return txtNotes.Text; } set { txtNotes.Text = value; } }

		[DefaultValue(true)]
		public bool TopVisible { get { return lblTitle.Visible; } set { lblTitle.Visible = value; } }

		/// <summary>Validation style of the notes box ("ErrorEditor", "WarningEditor" or none).</summary>
		[DefaultValue("")]
		public string StyleSetName
		{
			get { return styleSetName; }
			set
			{
				// Null is stored as empty, and any name other than the two listed gives the plain
				// window colour.
				styleSetName = value ?? "";
				txtNotes.BackColor = styleSetName == "ErrorEditor" ? Color.FromArgb(255, 205, 205) : styleSetName == "WarningEditor" ? Color.FromArgb(255, 240, 190) : SystemColors.Window;
			}
		}
	}
}
