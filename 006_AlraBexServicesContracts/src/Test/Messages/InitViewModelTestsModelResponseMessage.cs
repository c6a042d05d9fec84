using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitViewModelTestsModelResponseMessage: the hand-written part; members come from <see cref="InitViewModelTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitViewModelTestsModelResponseMessage : InitViewModelTestsModelResponseMessageGenerated
	{
	}
}
