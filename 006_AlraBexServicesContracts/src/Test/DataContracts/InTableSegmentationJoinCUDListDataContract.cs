using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationJoinCUDListDataContract: the hand-written part; members come from <see cref="InTableSegmentationJoinCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationJoinCUDListDataContract : InTableSegmentationJoinCUDListDataContractGenerated
	{
	}
}
