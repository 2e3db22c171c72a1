using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Dranovio.Data.Contacts;

namespace Dranovio.Contacts.HoldingItems
{
	/// <summary>
	/// Lists the holdings (filled from HoldingFactory in the constructor, except at design time).
	/// </summary>
	public class HoldingDropDown : UltraComboEditor
	{
		private readonly List<Holding> holdings = new List<Holding>();

		public HoldingDropDown()
		{
			DropDownStyle = DropDownStyle.DropDownList;
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
			holdings.AddRange(HoldingFactory.LoadAll());
			foreach (Holding h in holdings)
				Items.Add(h.HoldingId, h.HoldingName);
		}

		/// <summary>Number of holdings listed.</summary>
		public int Count
		{
			get { return holdings.Count; }
		}

		/// <summary>Nothing selected.</summary>
		public bool Empty
		{
			get { return SelectedHolding() == null; }
		}

		/// <summary>Id of the selected holding (0 when none); setting it selects that holding.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int HoldingId
		{
			get { return Value is int ? (int)Value : 0; }
			set { Value = value; }
		}

		public void SelectFirst()
		{
			if (holdings.Count > 0) HoldingId = holdings[0].HoldingId;
		}

		/// <summary>The selected holding, or null.</summary>
		public Holding SelectedHolding()
		{
			int id = HoldingId;
			return holdings.Find(h => h.HoldingId == id);
		}
	}
}
