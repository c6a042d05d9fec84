/*
 * A concrete, serializable subclass of
 * InTableSegmentationModelValueNodeCollectionValueNodeGenerated; it declares no members, so all of
 * its behavior is inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class InTableSegmentationModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.InTableSegmentationModelValueNodeCollectionValueNodeGenerated
	{
	}
}
