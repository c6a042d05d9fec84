using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ListByDateQueryParametersDataContract: the hand-written part; members come from <see cref="ListByDateQueryParametersDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ListByDateQueryParametersDataContract : ListByDateQueryParametersDataContractGenerated
	{
	}
}
