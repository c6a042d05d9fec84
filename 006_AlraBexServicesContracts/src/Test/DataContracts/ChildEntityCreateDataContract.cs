using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityCreateDataContract: the hand-written part; members come from <see cref="ChildEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityCreateDataContract : ChildEntityCreateDataContractGenerated
	{
	}
}
