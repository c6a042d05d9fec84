using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitHomePageModelResponseMessage: the hand-written part; members come from <see cref="InitHomePageModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitHomePageModelResponseMessage : InitHomePageModelResponseMessageGenerated
	{
	}
}
