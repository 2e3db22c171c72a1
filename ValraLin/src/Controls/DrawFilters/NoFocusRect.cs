using Infragistics.Win;

namespace ValraLin.Controls.DrawFilters
{
	/// <summary>
	/// Draw filter that suppresses focus rectangles; the replacement controls draw none, so it only marks the control.
	/// </summary>
	public class NoFocusRect : IUIElementDrawFilter
	{
	}
}
