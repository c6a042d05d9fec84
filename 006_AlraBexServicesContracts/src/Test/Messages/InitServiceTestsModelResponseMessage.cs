using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitServiceTestsModelResponseMessage: the hand-written part; members come from <see cref="InitServiceTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitServiceTestsModelResponseMessage : InitServiceTestsModelResponseMessageGenerated
	{
	}
}
