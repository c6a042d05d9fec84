using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityDataContract: the hand-written part; members come from <see cref="RootEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityDataContract : RootEntityDataContractGenerated
	{
	}
}
