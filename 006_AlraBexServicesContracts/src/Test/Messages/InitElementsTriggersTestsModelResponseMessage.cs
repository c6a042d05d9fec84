using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitElementsTriggersTestsModelResponseMessage: the hand-written part; members come from <see cref="InitElementsTriggersTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitElementsTriggersTestsModelResponseMessage : InitElementsTriggersTestsModelResponseMessageGenerated
	{
	}
}
