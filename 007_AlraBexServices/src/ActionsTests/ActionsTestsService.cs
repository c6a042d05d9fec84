namespace AlraBex.Services.Implementation.ActionsTests
{
	/// <summary>
	/// The ActionsTests service (opened by the service host).
	/// </summary>
	public class ActionsTestsService : ActionsTestsServiceGenerated
	{
	}
}
