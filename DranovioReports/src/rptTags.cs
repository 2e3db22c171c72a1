using System.Collections.Generic;
using System.Linq;

namespace Dranovio.Reports
{
	/// <summary>The handset session's ear tags, numbered, one a row.</summary>
	public class rptTags : rptTable
	{
		public rptTags(IList<string> eartags)
			: base("Ear Tags", eartags.Count + (eartags.Count == 1 ? " tag" : " tags"), new[] { "No.", "Ear Tag" }, new[] { 0.8F, 3F },
				eartags.Select((tag, i) => new object[] { (i + 1).ToString(), tag }), false)
		{
		}
	}
}
