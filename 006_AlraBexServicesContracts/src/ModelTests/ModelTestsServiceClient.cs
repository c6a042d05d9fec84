namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// Client of the ModelTests service.
	/// </summary>
	public partial class ModelTestsServiceClient : ModelTestsServiceClientGenerated
	{
	}
}
