using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitMvcViewCurrencyBoxTestsModelResponseMessage: the hand-written part; members come from <see cref="InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitMvcViewCurrencyBoxTestsModelResponseMessage : InitMvcViewCurrencyBoxTestsModelResponseMessageGenerated
	{
	}
}
