using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin.Data;

namespace ValraLin.Controls.Editors
{
	/// <summary>
	/// Date picker that can be empty (AllowNull): empty, it shows NullDateLabel and its Value is EmptyUse's value, else EmptyValue.
	/// Delete or Backspace empties it; typing or picking a date fills it.
	/// </summary>
	[DefaultEvent("ValueChanged")]
	public class DateEditor : DateTimePicker, ISupportInitialize
	{
		private const string DateFormat = "dd/MM/yyyy";
		private bool empty;
		private bool allowNull = true;
		private string nullDateLabel = "";
		private bool changing;

		public DateEditor()
		{
			Format = DateTimePickerFormat.Custom;
			CustomFormat = DateFormat;
			EmptyValue = Constants.BLANK_DATE;
			Original = Constants.BLANK_DATE;
			base.Value = DateTime.Today;
		}

		/// <summary>The calendar's buttons (kept; the drop-down calendar has its own Today).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<DateButton> DateButtons { get; } = new List<DateButton>();

		/// <summary>Height when AutoSize is off.</summary>
		[DefaultValue(0)]
		public int NonAutoSizeHeight { get; set; }

		[DefaultValue(true)]
		public bool AllowNull
		{
			get { return allowNull; }
			set { allowNull = value; if (!value && empty) SetEmpty(false); }
		}

		/// <summary>Text shown while empty.</summary>
		[DefaultValue("")]
		public string NullDateLabel
		{
			get { return nullDateLabel; }
			set { nullDateLabel = value ?? ""; if (empty) SetEmpty(true); }
		}

		/// <summary>The value given while empty (when there is no EmptyUse).</summary>
		public DateTime EmptyValue { get; set; }

		/// <summary>A baseline date set by the designer.</summary>
		public DateTime Original { get; set; }

		/// <summary>Another editor whose value stands in while this one is empty.</summary>
		[DefaultValue(null)]
		public DateEditor EmptyUse { get; set; }

		[Browsable(false)]
		public bool Empty { get { return empty; } }

		/// <summary>The date (without time); while empty, EmptyUse's value or EmptyValue. Setting EmptyValue (or BLANK_DATE) empties an editor that allows it.</summary>
		public new DateTime Value
		{
			get { return empty ? (EmptyUse != null ? EmptyUse.Value : EmptyValue) : base.Value.Date; }
			set
			{
				if (allowNull && (value == EmptyValue || value == Constants.BLANK_DATE || value < MinDate || value > MaxDate))
				{
					Clear();
					return;
				}
				changing = true;
				try { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
				finally { changing = false; }
				SetEmpty(false);
			}
		}

		public void Clear()
		{
			if (allowNull) SetEmpty(true);
		}

		public void BeginInit() { }

		public void EndInit()
		{
			if (!AutoSize && NonAutoSizeHeight > 0) Height = NonAutoSizeHeight;
		}

		private void SetEmpty(bool value)
		{
			bool changed = empty != value;
			empty = value;
			CustomFormat = value ? "'" + (nullDateLabel.Length == 0 ? " " : nullDateLabel.Replace("'", "")) + "'" : DateFormat;
			if (changed) base.OnValueChanged(EventArgs.Empty);
		}

		protected override void OnValueChanged(EventArgs eventargs)
		{
			if (!changing && empty) { SetEmpty(false); return; }
			base.OnValueChanged(eventargs);
		}

		protected override void OnCloseUp(EventArgs eventargs)
		{
			if (empty) SetEmpty(false);
			base.OnCloseUp(eventargs);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (allowNull && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
			{
				Clear();
				e.Handled = true;
			}
			else if (empty && (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
				SetEmpty(false);
			base.OnKeyDown(e);
		}
	}
}
