// Stand-in for WPF's WindowsFormsIntegration ElementHost (WPF does not run on Mono): a plain panel that shows its Child filling it.
using System.Windows.Forms;

namespace System.Windows.Forms.Integration
{
	public class ElementHost : Control
	{
		private Control child;

		/// <summary>The hosted element; here a WinForms control docked to fill the host.</summary>
		public Control Child
		{
			get { return child; }
			set
			{
				if( child != null ) Controls.Remove( child );
				child = value;
				if( child != null ) { child.Dock = DockStyle.Fill; Controls.Add( child ); }
			}
		}
	}
}
