using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmpUpdateDataContract: the hand-written part; members come from <see cref="EmpUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmpUpdateDataContract : EmpUpdateDataContractGenerated
	{
	}
}
