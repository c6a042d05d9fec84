namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// Client of the Vortaltests service.
	/// </summary>
	public partial class VortaltestsServiceClient : VortaltestsServiceClientGenerated
	{
	}
}
