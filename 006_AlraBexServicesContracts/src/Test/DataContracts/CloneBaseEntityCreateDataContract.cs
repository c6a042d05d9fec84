using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneBaseEntityCreateDataContract: the hand-written part; members come from <see cref="CloneBaseEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneBaseEntityCreateDataContract : CloneBaseEntityCreateDataContractGenerated
	{
	}
}
