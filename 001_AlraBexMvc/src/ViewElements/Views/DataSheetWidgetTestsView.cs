/*
 * Concrete view page over the generated DataSheetWidgetTests base.
 */
namespace AlraBex.Mvc.ViewElements.Views
{
	public class DataSheetWidgetTestsView : Generated.DataSheetWidgetTestsViewGenerated
	{
	}
}
