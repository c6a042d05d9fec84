using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneBaseEntityCUDListDataContract: the hand-written part; members come from <see cref="CloneBaseEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneBaseEntityCUDListDataContract : CloneBaseEntityCUDListDataContractGenerated
	{
	}
}
