using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls
{
	/// <summary>
	/// Dismissible information banner. A clickable message raises InfoClick; the close button raises CloseClick and hides the strip unless cancelled.
	/// </summary>
	public class InfoTipStrip : UserControl
	{
		private readonly LinkLabel lblMessage = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };
		private readonly Button btnClose = new Button { Dock = DockStyle.Right, Width = 28, Text = "×", FlatStyle = FlatStyle.Flat, TabStop = false };

		public event EventHandler InfoClick;
		public event CancelEventHandler CloseClick;

		public InfoTipStrip()
		{
			BackColor = Color.FromArgb(255, 250, 215);
			btnClose.FlatAppearance.BorderSize = 0;
			Controls.Add(lblMessage);
			Controls.Add(btnClose);
			lblMessage.LinkClicked += (s, e) => { if (InfoClick != null) InfoClick(this, EventArgs.Empty); };
			btnClose.Click += (s, e) =>
			{
				CancelEventArgs args = new CancelEventArgs();
				if (CloseClick != null) CloseClick(this, args);
				if (!args.Cancel) Visible = false;
			};
		}

		public string Message { get { return lblMessage.Text; } }

		/// <summary>Shows or hides the strip with the message; a clickable message is drawn as a link.</summary>
		public void LoadInfoTip(bool show, string message, bool clickable)
		{
			lblMessage.Text = message ?? string.Empty;
			lblMessage.LinkArea = clickable ? new LinkArea(0, lblMessage.Text.Length) : new LinkArea(0, 0);
			Visible = show;
		}
	}
}
