/*
 * Event data raised after a move: Index is the page key now shown, Original is the key left, and
 * DirectionForward tells Next from Back.
 */
using System;

namespace ValraLin.Forms.Wizard
{
	public class WizardAfterNavigationEventArgs
	{
		public WizardAfterNavigationEventArgs(int index, int original, bool directionforward)
		{
			Index = index;
			Original = original;
			DirectionForward = directionforward;
		}

		#region Properties

		public int Index
		{
			get;
			set;
		}

		public int Original
		{
			get;
			set;
		}

		public bool DirectionForward
		{
			get;
			set;
		}
		#endregion
	}
}
