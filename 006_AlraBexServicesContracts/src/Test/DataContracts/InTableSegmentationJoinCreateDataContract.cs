using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationJoinCreateDataContract: the hand-written part; members come from <see cref="InTableSegmentationJoinCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationJoinCreateDataContract : InTableSegmentationJoinCreateDataContractGenerated
	{
	}
}
