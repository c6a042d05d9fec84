using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ActionsTests.Generated;

namespace AlraBex.Services.Contracts.ActionsTests
{
	/// <summary>
	/// InitActionsTestsModelResponseMessage: the hand-written part; members come from <see cref="InitActionsTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitActionsTestsModelResponseMessage : InitActionsTestsModelResponseMessageGenerated
	{
	}
}
