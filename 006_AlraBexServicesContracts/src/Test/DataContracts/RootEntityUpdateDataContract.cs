using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityUpdateDataContract: the hand-written part; members come from <see cref="RootEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityUpdateDataContract : RootEntityUpdateDataContractGenerated
	{
	}
}
