using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InTableSegmentationCUDListDataContract: the hand-written part; members come from <see cref="InTableSegmentationCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InTableSegmentationCUDListDataContract : InTableSegmentationCUDListDataContractGenerated
	{
	}
}
