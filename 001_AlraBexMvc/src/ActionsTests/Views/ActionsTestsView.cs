// MVC Client Page

using AlraBex.Mvc.ActionsTests.Views.Generated;

namespace AlraBex.Mvc.ActionsTests.Views
{
	/// <summary>
	/// View class ActionsTestsView
	/// </summary>
	public class ActionsTestsView : ActionsTestsViewGenerated
	{}
}
