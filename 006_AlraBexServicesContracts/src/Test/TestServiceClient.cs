namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// Client of the Test service.
	/// </summary>
	public partial class TestServiceClient : TestServiceClientGenerated
	{
	}
}
