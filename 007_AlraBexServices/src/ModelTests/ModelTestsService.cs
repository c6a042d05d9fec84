namespace AlraBex.Services.Implementation.ModelTests
{
	/// <summary>
	/// The ModelTests service (opened by the service host).
	/// </summary>
	public class ModelTestsService : ModelTestsServiceGenerated
	{
	}
}
