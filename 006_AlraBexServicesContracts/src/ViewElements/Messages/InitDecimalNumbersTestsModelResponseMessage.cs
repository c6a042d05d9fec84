using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitDecimalNumbersTestsModelResponseMessage: the hand-written part; members come from <see cref="InitDecimalNumbersTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitDecimalNumbersTestsModelResponseMessage : InitDecimalNumbersTestsModelResponseMessageGenerated
	{
	}
}
