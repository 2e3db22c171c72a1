// Replacement of Infragistics WinForms (not served by any registry): a calendar drop-down button ("Today"), given to date editors.
namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
	public class DateButton
	{
		public DateButton() { }
	}
}
