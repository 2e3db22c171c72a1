/*
 * Event data raised before a move from page key Index. A handler sets Cancel to stop the move; it
 * starts false.
 */
using System;

namespace ValraLin.Forms.Wizard
{
	public class WizardBeforeNavigationEventArgs
	{
		public WizardBeforeNavigationEventArgs(int index, bool isForward)
		{
			Index = index;
			IsForward = isForward;
			Cancel = false;
		}

		#region Properties

		public int Index
		{
			get;
			set;
		}

		public bool IsForward
		{
			get;
			set;
		}

		public bool Cancel
		{
			get;
			set;
		}
		#endregion
	}
}
