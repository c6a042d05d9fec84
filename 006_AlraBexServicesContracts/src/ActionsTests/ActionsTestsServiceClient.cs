namespace AlraBex.Services.Contracts.ActionsTests
{
	/// <summary>
	/// Client of the ActionsTests service.
	/// </summary>
	public partial class ActionsTestsServiceClient : ActionsTestsServiceClientGenerated
	{
	}
}
