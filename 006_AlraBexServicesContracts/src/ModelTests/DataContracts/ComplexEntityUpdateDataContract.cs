using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// ComplexEntityUpdateDataContract: the hand-written part; members come from <see cref="ComplexEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ComplexEntityUpdateDataContract : ComplexEntityUpdateDataContractGenerated
	{
	}
}
