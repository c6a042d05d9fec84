using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Collection value node for InTableSegmentation model value nodes, with no added members.
	/// </summary>
	[Serializable]
	public class InTableSegmentationModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.InTableSegmentationModelValueNodeCollectionValueNodeGenerated
	{
	}
}
