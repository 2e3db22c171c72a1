/*
 * Event data for checking page key Index before Next moves on; a handler clears Passed to block
 * it.
 */
using System;

namespace ValraLin.Forms.Wizard
{
	public class WizardValidationEventArgs
	{
		public WizardValidationEventArgs(int index)
		{
			Index = index;
			Passed = true;
		}

		#region Properties

		public int Index
		{
			get;
			set;
		}

		public bool Passed
		{
			get;
			set;
		}
		#endregion
	}
}
