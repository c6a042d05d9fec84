using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// InitSimpleGen2EntityTestsModelResponseMessage: the hand-written part; members come from <see cref="InitSimpleGen2EntityTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitSimpleGen2EntityTestsModelResponseMessage : InitSimpleGen2EntityTestsModelResponseMessageGenerated
	{
	}
}
