namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// Client of the ViewElements service.
	/// </summary>
	public partial class ViewElementsServiceClient : ViewElementsServiceClientGenerated
	{
	}
}
