using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneBaseEntityUpdateDataContract: the hand-written part; members come from <see cref="CloneBaseEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneBaseEntityUpdateDataContract : CloneBaseEntityUpdateDataContractGenerated
	{
	}
}
