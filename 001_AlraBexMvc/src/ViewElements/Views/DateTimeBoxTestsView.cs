/*
 * Concrete view page over the generated DateTimeBoxTests base.
 */
namespace AlraBex.Mvc.ViewElements.Views
{
	public class DateTimeBoxTestsView : Generated.DateTimeBoxTestsViewGenerated
	{
	}
}
