/*
 * Holds one page's requested state for the list overload of WizardForm.PageVisibility: the page
 * key, whether to show it, its panel and a name. The default constructor gives a shown page 0 that
 * is not valid and has no panel.
 */
using System.Windows.Forms;

namespace ValraLin.Forms.Wizard
{
	public class PageVisibilityItem
	{
		private bool show;
		private int page;
		private bool valid;
		private Control pnl;
		private string pageName;

		public PageVisibilityItem()
		{
			show = true;
			page = 0;
			valid = false;
			pnl = null;
			pageName = string.Empty;
		}
		public PageVisibilityItem(bool show, int page, bool valid, Control pnl, string pageName)
		{
			this.show = show;
			this.page = page;
			this.valid = valid;
			this.pnl = pnl;
			this.pageName = pageName;
		}

		#region Properties
		#region Show
		public bool Show
		{
			get { return show; }
			set { show = value; }
		}
		#endregion
		#region Page
		public int Page
		{
			get { return page; }
			set { page = value; }
		}
		#endregion
		#region Valid
		/// <summary>
		/// In WizardForm's list overload, a shown page that is valid is not made current, and a
		/// hidden page is removed only when it is valid.
		/// </summary>
		public bool Valid
		{
			get { return valid; }
			set { valid = value; }
		}
		#endregion
		#region Panel
		public Control Panel
		{
			get { return pnl; }
			set { pnl = value; }
		}
		#endregion

		public string PageName
		{
			get { return pageName; }
			set { pageName = value; }
		}
		#endregion
	}
}
