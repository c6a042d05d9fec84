using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmpCreateDataContract: the hand-written part; members come from <see cref="EmpCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmpCreateDataContract : EmpCreateDataContractGenerated
	{
	}
}
