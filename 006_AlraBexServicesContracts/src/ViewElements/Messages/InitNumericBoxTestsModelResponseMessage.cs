using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitNumericBoxTestsModelResponseMessage: the hand-written part; members come from <see cref="InitNumericBoxTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitNumericBoxTestsModelResponseMessage : InitNumericBoxTestsModelResponseMessageGenerated
	{
	}
}
