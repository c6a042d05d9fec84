/*
 * A concrete, serializable subclass of InTableSegmentationModelCollectionGenerated that adds no
 * members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class InTableSegmentationModelCollection : AlraBex.Mvc.Test.Models.Generated.InTableSegmentationModelCollectionGenerated
	{
	}
}
