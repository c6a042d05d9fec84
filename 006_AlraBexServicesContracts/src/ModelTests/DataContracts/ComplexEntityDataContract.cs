using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// ComplexEntityDataContract: the hand-written part; members come from <see cref="ComplexEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ComplexEntityDataContract : ComplexEntityDataContractGenerated
	{
	}
}
