using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityUpdateDataContract: the hand-written part; members come from <see cref="ChildEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityUpdateDataContract : ChildEntityUpdateDataContractGenerated
	{
	}
}
