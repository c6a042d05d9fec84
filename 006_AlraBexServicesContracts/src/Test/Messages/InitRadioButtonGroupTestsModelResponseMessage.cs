using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitRadioButtonGroupTestsModelResponseMessage: the hand-written part; members come from <see cref="InitRadioButtonGroupTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitRadioButtonGroupTestsModelResponseMessage : InitRadioButtonGroupTestsModelResponseMessageGenerated
	{
	}
}
