// Replacement of Infragistics WinForms (not served by any registry): the calc manager; the grid evaluates column formulas itself when one is set.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
	public class UltraCalcManager : Component, ISupportInitialize
	{
		public UltraCalcManager() { }
		public UltraCalcManager(IContainer container) { container?.Add(this); }
		public ContainerControl ContainingControl { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
