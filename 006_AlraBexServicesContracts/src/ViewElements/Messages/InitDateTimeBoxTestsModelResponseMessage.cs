using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitDateTimeBoxTestsModelResponseMessage: the hand-written part; members come from <see cref="InitDateTimeBoxTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitDateTimeBoxTestsModelResponseMessage : InitDateTimeBoxTestsModelResponseMessageGenerated
	{
	}
}
