using Dranovio.Data.Db;

namespace Dranovio.Data.Contacts
{
	/// <summary>A contact (where sheep come from or go to, a haulier): table Contact.</summary>
	public class Person : FarmRecord
	{
		internal override string Table => "Contact";
		internal override string Key => "ContactId";

		public int ContactId { get => Id; }
		public string ContactName { get; set; } = string.Empty;
		/// <summary>Clean form of the contact's CPH.</summary>
		public string HoldingNumber { get; set; } = string.Empty;
		public string Address { get; set; } = string.Empty;
		public string Postcode { get; set; } = string.Empty;
		public string Telephone { get; set; } = string.Empty;
	}
}
