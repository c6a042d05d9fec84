namespace AlraBex.Services.Contracts.Tests
{
	/// <summary>
	/// Client of the Tests service.
	/// </summary>
	public partial class TestsServiceClient : TestsServiceClientGenerated
	{
	}
}
