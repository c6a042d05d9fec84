using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleEntityCUDListDataContract: the hand-written part; members come from <see cref="SampleEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleEntityCUDListDataContract : SampleEntityCUDListDataContractGenerated
	{
	}
}
