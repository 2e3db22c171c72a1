using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Controls.DropDowns
{
	/// <summary>
	/// Combo of int values (filled with Populate(DisplayPairList&lt;int&gt;)). With nothing selected Value is DefaultValue, or -1 without one.
	/// </summary>
	public class IntDropDown : UltraComboEditor
	{
		[DefaultValue(null)]
		public object DefaultValue { get; set; }

		public new int Value
		{
			get
			{
				object v = base.Value;
				int i;
				if (v != null && (v is int || int.TryParse(v.ToString(), out i))) return Convert.ToInt32(v);
				return DefaultValue == null ? -1 : Convert.ToInt32(DefaultValue);
			}
			set { base.Value = value; }
		}

		/// <summary>Nothing selected, or the -1 "empty" entry.</summary>
		public bool Empty
		{
			get { return base.Value == null || (base.Value is int && (int)base.Value == -1); }
		}
	}
}
