using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationDataContract: the hand-written part; members come from <see cref="InTableSegmentationDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationDataContract : InTableSegmentationDataContractGenerated
	{
	}
}
