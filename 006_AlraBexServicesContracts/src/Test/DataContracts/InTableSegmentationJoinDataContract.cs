using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationJoinDataContract: the hand-written part; members come from <see cref="InTableSegmentationJoinDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationJoinDataContract : InTableSegmentationJoinDataContractGenerated
	{
	}
}
