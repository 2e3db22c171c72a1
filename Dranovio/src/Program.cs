using System;
using System.Windows.Forms;
using Dranovio.Common;

namespace Dranovio
{
	static class Program
	{
		/// <summary>
		/// The start: the main window runs only when its preparation (licence, registration,
		/// database and subscription checks) lets it; the backup reminder follows its close.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			using (var form = new frmDranovio()) {
				if (!form.Preparation())
					return;
				Application.Run(form);
			}

			Management.BackupCheck();
		}
	}
}
