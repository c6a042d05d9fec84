namespace AlraBex.Services.Implementation.Tests
{
	/// <summary>
	/// The Tests service (opened by the service host).
	/// </summary>
	public class TestsService : TestsServiceGenerated
	{
	}
}
