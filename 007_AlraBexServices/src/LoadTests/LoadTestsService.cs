namespace AlraBex.Services.Implementation.LoadTests
{
	/// <summary>
	/// The LoadTests service (opened by the service host).
	/// </summary>
	public class LoadTestsService : LoadTestsServiceGenerated
	{
	}
}
