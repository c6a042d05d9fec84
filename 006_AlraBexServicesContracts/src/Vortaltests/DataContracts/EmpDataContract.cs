using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmpDataContract: the hand-written part; members come from <see cref="EmpDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmpDataContract : EmpDataContractGenerated
	{
	}
}
