using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Dialogs
{
	/// <summary>
	/// Modal busy dialog: runs work on a worker thread while it shows the message.
	/// </summary>
	public class LoadingForm : Form
	{
		private readonly Action work;
		private readonly BackgroundWorker worker = new BackgroundWorker();

		/// <summary>The failure of the work, if any.</summary>
		public Exception Error { get; private set; }

		public LoadingForm(Action work, string message)
		{
			this.work = work;
			Text = message;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ControlBox = MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(300, 90);
			BackColor = Color.White;
			Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = message + "...", Font = new Font(Font.FontFamily, 10F) });
			Controls.Add(new ProgressBar { Dock = DockStyle.Bottom, Height = 14, Style = ProgressBarStyle.Marquee });
			worker.DoWork += (s, e) => this.work();
			worker.RunWorkerCompleted += (s, e) =>
			{
				Error = e.Error;
				DialogResult = e.Error == null ? DialogResult.OK : DialogResult.Abort;
			};
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			worker.RunWorkerAsync();
		}

		/// <summary>Runs the work behind the busy dialog; true on success. A failure is logged and shown.</summary>
		public static bool Run(Action work, string message)
		{
			using (LoadingForm form = new LoadingForm(work, message))
			{
				if (form.ShowDialog() == DialogResult.OK) return true;
				if (form.Error != null)
				{
					Data.Logs.Error.Add(form.Error);
					MessageDialog.Show(message, form.Error.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return false;
			}
		}
	}
}
