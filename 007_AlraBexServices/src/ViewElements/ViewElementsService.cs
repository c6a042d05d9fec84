namespace AlraBex.Services.Implementation.ViewElements
{
	/// <summary>
	/// The ViewElements service (opened by the service host).
	/// </summary>
	public class ViewElementsService : ViewElementsServiceGenerated
	{
	}
}
