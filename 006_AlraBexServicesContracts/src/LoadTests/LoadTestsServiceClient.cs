namespace AlraBex.Services.Contracts.LoadTests
{
	/// <summary>
	/// Client of the LoadTests service.
	/// </summary>
	public partial class LoadTestsServiceClient : LoadTestsServiceClientGenerated
	{
	}
}
