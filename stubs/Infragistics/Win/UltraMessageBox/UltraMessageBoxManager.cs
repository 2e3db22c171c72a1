// Replacement of Infragistics WinForms (not served by any registry): message boxes shown through WinForms MessageBox.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraMessageBox
{
	public class UltraMessageBoxInfo : IDisposable
	{
		public UltraMessageBoxInfo() { }
		public string Caption { get; set; }
		public string Text { get; set; }
		public MessageBoxButtons Buttons { get; set; }
		public MessageBoxIcon Icon { get; set; }
		public void Dispose() { }
	}

	public class UltraMessageBoxManager
	{
		public UltraMessageBoxManager() { }

		/// <summary>Shows the box modally over the active form and returns the button chosen.</summary>
		public DialogResult ShowMessageBox(UltraMessageBoxInfo info)
		{
			var owner = Form.ActiveForm;
			return owner != null && !owner.InvokeRequired
				? MessageBox.Show(owner, info.Text ?? "", info.Caption ?? "", info.Buttons, info.Icon)
				: MessageBox.Show(info.Text ?? "", info.Caption ?? "", info.Buttons, info.Icon);
		}
	}
}
