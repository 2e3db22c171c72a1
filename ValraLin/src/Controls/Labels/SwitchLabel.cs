/*
 * A label that flips between two states on click and writes the current state's text and colours
 * onto the label itself. Every property setter calls the private Refresh, which copies the current
 * state's values into Text, BackColor and ForeColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.Misc;

namespace ValraLin.Controls.Labels
{
	/// <summary>
	/// Two-state label: a click flips On; shows OnText/OffText in the On/Off colours (Color.Empty keeps the label's own).
	/// </summary>
	[DefaultEvent("StateChanged")]
	public class SwitchLabel : UltraLabel
	{
		private bool on;
		private string onText = "", offText = "";
		private Color onBack, offBack, onFore, offFore;

		public event EventHandler StateChanged;

		public SwitchLabel()
		{
			TextAlign = ContentAlignment.MiddleCenter;
		}

		[DefaultValue(false)]
		public bool On
		{
			get { return on; }
			set
			{
				// Refresh runs even when the value is unchanged, but StateChanged fires only on a
				// real change.
				bool changed = on != value;
				on = value;
				Refresh();
				if (changed && StateChanged != null) StateChanged(this, EventArgs.Empty);
			}
		}

		public string OnText { get { return onText; } set { onText = value ?? ""; Refresh(); } }
		public string OffText { get { return offText; } set { offText = value ?? ""; Refresh(); } }
		public Color OnBackColor { get { return onBack; } set { onBack = value; Refresh(); } }
		public Color OffBackColor { get { return offBack; } set { offBack = value; Refresh(); } }
		public Color OnForeColor { get { return onFore; } set { onFore = value; Refresh(); } }
		public Color OffForeColor { get { return offFore; } set { offFore = value; Refresh(); } }

		private new void Refresh()
		{
			Text = on ? onText : offText;
			Color back = on ? onBack : offBack, fore = on ? onFore : offFore;
			// An empty colour leaves the current colour untouched, so the label keeps whatever
			// colour the previous state set.
			if (!back.IsEmpty) BackColor = back;
			if (!fore.IsEmpty) ForeColor = fore;
		}

		protected override void OnClick(EventArgs e)
		{
			// Flipped before base.OnClick, so Click handlers already see the new state.
			On = !On;
			base.OnClick(e);
		}
	}
}
