using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HusbandCUDListDataContract: the hand-written part; members come from <see cref="HusbandCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HusbandCUDListDataContract : HusbandCUDListDataContractGenerated
	{
	}
}
