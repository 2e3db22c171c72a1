/*
 * At runtime this control puts the product name into its header and message texts and sets its
 * images. Update starts the updater executable from the application's folder, passing a configured
 * server if one is set, then exits the application. Later disposes the control.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Dranovio.Common.Update {

	public partial class UpdatePanel : UserControl {

		public UpdatePanel() {
			InitializeComponent();

			// In the designer, settings and images are skipped.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

			string productName = Dranovio.Data.Settings.Software.Product.Name;
			lblHeader.Value = ((string)lblHeader.Value).Replace("SOFTWARE_NAME", productName);
			lblMessage.Value = ((string)lblMessage.Value).Replace("SOFTWARE_NAME", productName);

			picLogo.Image = Dranovio.Common.Images.Logos.Normal.Dranovio373x69;
			picMotif.Image = ValraLin.Images.Size32x32.Normal.Gears;
		}

		private void btnUpdate_Click(object sender, EventArgs e) {
			string updaterPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "wyUpdate.exe");
			// An empty server starts the updater with no arguments; otherwise quotes are removed
			// so the value stays one quoted -server argument.
			if (Dranovio.Data.Settings.Software.UpdateServer == string.Empty)
				Process.Start(updaterPath);
			else
				Process.Start(updaterPath, "-server=\"" + (Dranovio.Data.Settings.Software.UpdateServer ?? string.Empty).Replace("\"", string.Empty) + "\"");
			Application.Exit();
		}

		private void lblLater_Click(object sender, EventArgs e) {
			base.Dispose();
		}
	}
}
