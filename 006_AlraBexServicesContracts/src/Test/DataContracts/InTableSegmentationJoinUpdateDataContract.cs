using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationJoinUpdateDataContract: the hand-written part; members come from <see cref="InTableSegmentationJoinUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationJoinUpdateDataContract : InTableSegmentationJoinUpdateDataContractGenerated
	{
	}
}
