using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityCUDListDataContract: the hand-written part; members come from <see cref="ChildEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityCUDListDataContract : ChildEntityCUDListDataContractGenerated
	{
	}
}
