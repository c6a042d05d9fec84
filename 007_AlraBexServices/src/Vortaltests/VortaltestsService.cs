namespace AlraBex.Services.Implementation.Vortaltests
{
	/// <summary>
	/// The Vortaltests service (opened by the service host).
	/// </summary>
	public class VortaltestsService : VortaltestsServiceGenerated
	{
	}
}
