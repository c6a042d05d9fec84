using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationCreateDataContract: the hand-written part; members come from <see cref="InTableSegmentationCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationCreateDataContract : InTableSegmentationCreateDataContractGenerated
	{
	}
}
