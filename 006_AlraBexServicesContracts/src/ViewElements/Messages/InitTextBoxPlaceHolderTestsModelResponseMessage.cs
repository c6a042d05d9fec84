using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitTextBoxPlaceHolderTestsModelResponseMessage: the hand-written part; members come from <see cref="InitTextBoxPlaceHolderTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTextBoxPlaceHolderTestsModelResponseMessage : InitTextBoxPlaceHolderTestsModelResponseMessageGenerated
	{
	}
}
