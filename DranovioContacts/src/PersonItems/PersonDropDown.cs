using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Dranovio.Data.Contacts;

namespace Dranovio.Contacts.PersonItems
{
	/// <summary>
	/// Lists the contacts (filled from PersonFactory in the constructor, except at design time).
	/// </summary>
	public class PersonDropDown : UltraComboEditor
	{
		private readonly List<Person> people = new List<Person>();

		public PersonDropDown()
		{
			DropDownStyle = DropDownStyle.DropDownList;
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
			people.AddRange(PersonFactory.LoadAll());
			foreach (Person p in people)
				Items.Add(p.ContactId, p.ContactName);
		}

		/// <summary>Hides the find button; this drop-down has none.</summary>
		[DefaultValue(false)]
		public bool FindHidden { get; set; }

		/// <summary>Nothing selected.</summary>
		public bool Empty
		{
			get { int id = ContactId; return !people.Exists(p => p.ContactId == id); }
		}

		/// <summary>Id of the selected contact (0 when none); setting it selects that contact.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ContactId
		{
			get { return Value is int ? (int)Value : 0; }
			set { Value = value; }
		}
	}
}
