using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationUpdateDataContract: the hand-written part; members come from <see cref="InTableSegmentationUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationUpdateDataContract : InTableSegmentationUpdateDataContractGenerated
	{
	}
}
