using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// ComplexEntityCUDListDataContract: the hand-written part; members come from <see cref="ComplexEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ComplexEntityCUDListDataContract : ComplexEntityCUDListDataContractGenerated
	{
	}
}
