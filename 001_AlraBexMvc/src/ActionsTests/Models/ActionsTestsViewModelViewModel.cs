using AlraBex.Mvc.ActionsTests.Models.Generated;
using System;

namespace AlraBex.Mvc.ActionsTests.Models
{
    /// <summary>
    /// Model ActionsTestsViewModel
    /// </summary>
	[Serializable()]
	public class ActionsTestsViewModelViewModel : ActionsTestsViewModelViewModelGenerated
	{
	}
}
