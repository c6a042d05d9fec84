using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneBaseEntityDataContract: the hand-written part; members come from <see cref="CloneBaseEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneBaseEntityDataContract : CloneBaseEntityDataContractGenerated
	{
	}
}
