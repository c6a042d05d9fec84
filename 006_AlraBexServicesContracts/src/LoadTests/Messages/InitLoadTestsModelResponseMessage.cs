using System.Runtime.Serialization;
using AlraBex.Services.Contracts.LoadTests.Generated;

namespace AlraBex.Services.Contracts.LoadTests
{
	/// <summary>
	/// InitLoadTestsModelResponseMessage: the hand-written part; members come from <see cref="InitLoadTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitLoadTestsModelResponseMessage : InitLoadTestsModelResponseMessageGenerated
	{
	}
}
