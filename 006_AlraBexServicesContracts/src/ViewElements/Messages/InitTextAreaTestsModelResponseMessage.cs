using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitTextAreaTestsModelResponseMessage: the hand-written part; members come from <see cref="InitTextAreaTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTextAreaTestsModelResponseMessage : InitTextAreaTestsModelResponseMessageGenerated
	{
	}
}
