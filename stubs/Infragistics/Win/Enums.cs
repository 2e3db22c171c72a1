// Replacement of Infragistics WinForms (not served by any registry): the Infragistics.Win enums.
namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default = 0, True = 1, False = 2 }
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum UIElementBorderStyle { Default, None, Solid, Dotted, Raised, InsetSoft }
	public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal }
	public enum ButtonDisplayStyle { Always = 0, OnMouseEnter = 1, Never = 2, OnFocus = 3 }
	public enum DropDownStyle { Default = 0, DropDown = 1, DropDownList = 2 }
	public enum ToolTipImage { Default, None, Info, Warning, Error, Custom }
	public enum TextRenderingMode { Default, GDI, GDIPlus }

	/// <summary>Draw filter hook; the replacement only stores it (no focus rectangles are drawn anyway).</summary>
	public interface IUIElementDrawFilter { }
}

namespace Infragistics.Shared { internal sealed class NamespacePlaceholder { } }
namespace Infragistics.Win.Layout { internal sealed class NamespacePlaceholder { } }
namespace Infragistics.Win.CalcEngine { internal sealed class NamespacePlaceholder { } }
