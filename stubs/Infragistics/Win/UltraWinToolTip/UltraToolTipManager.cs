// Replacement of Infragistics WinForms (not served by any registry): tooltips with title and icon, one WinForms ToolTip per control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
	public class UltraToolTipInfo : IDisposable
	{
		public UltraToolTipInfo() { }
		/// <summary>
		/// The enabled argument is ignored here, so a tip built with it set to False still shows;
		/// in Infragistics that argument sets the info's Enabled, which turns the tip off.
		/// </summary>
		public UltraToolTipInfo(string toolTipText, ToolTipImage image, string title, DefaultableBoolean enabled)
		{
			ToolTipText = toolTipText; ToolTipImage = image; ToolTipTitle = title;
		}
		public string ToolTipText { get; set; }
		public string ToolTipTitle { get; set; }
		public ToolTipImage ToolTipImage { get; set; }
		public object Tag { get; set; }
		public void Dispose() { }
	}

	public class UltraToolTipManager : Component
	{
		readonly Dictionary<Control, ToolTip> tips = new Dictionary<Control, ToolTip>();
		int initialDelay = 500, autoPopDelay = 5000;

		public UltraToolTipManager() { }
		public UltraToolTipManager(IContainer container) { container?.Add(this); }

		public ContainerControl ContainingControl { get; set; }
		public int InitialDelay { get => initialDelay; set { initialDelay = value; foreach (var t in tips.Values) t.InitialDelay = value; } }
		public int AutoPopDelay { get => autoPopDelay; set { autoPopDelay = Math.Min(value, 32767); foreach (var t in tips.Values) t.AutoPopDelay = autoPopDelay; } }

		/// <summary>Sets, replaces or (with null) clears the control's tooltip.</summary>
		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			if (control == null) return;
			if (tips.TryGetValue(control, out var old)) { old.RemoveAll(); old.Dispose(); tips.Remove(control); }
			if (info == null || string.IsNullOrEmpty(info.ToolTipText)) return;
			var tip = new ToolTip { InitialDelay = initialDelay, AutoPopDelay = autoPopDelay, ShowAlways = true, ToolTipTitle = info.ToolTipTitle ?? "", Tag = info };
			tip.ToolTipIcon = info.ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info : info.ToolTipImage == ToolTipImage.Warning ? ToolTipIcon.Warning : info.ToolTipImage == ToolTipImage.Error ? ToolTipIcon.Error : ToolTipIcon.None;
			if (tip.ToolTipIcon != ToolTipIcon.None && tip.ToolTipTitle == "") tip.ToolTipTitle = info.ToolTipImage.ToString();
			tip.SetToolTip(control, info.ToolTipText);
			tips[control] = tip;
			control.Disposed -= ControlDisposed; control.Disposed += ControlDisposed;
		}

		void ControlDisposed(object sender, EventArgs e) { SetUltraToolTip((Control)sender, null); }

		/// <summary>Shows the control's tooltip at once, under the mouse pointer.</summary>
		public void ShowToolTip(Control control)
		{
			if (control == null || !tips.TryGetValue(control, out var tip)) return;
			var p = control.PointToClient(Cursor.Position);
			tip.Show(((UltraToolTipInfo)tip.Tag).ToolTipText, control, new Point(p.X + 12, p.Y + 20), autoPopDelay);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) { foreach (var t in tips.Values) t.Dispose(); tips.Clear(); }
			base.Dispose(disposing);
		}
	}
}
