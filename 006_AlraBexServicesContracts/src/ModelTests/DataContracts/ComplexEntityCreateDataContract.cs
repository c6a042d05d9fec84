using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// ComplexEntityCreateDataContract: the hand-written part; members come from <see cref="ComplexEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ComplexEntityCreateDataContract : ComplexEntityCreateDataContractGenerated
	{
	}
}
