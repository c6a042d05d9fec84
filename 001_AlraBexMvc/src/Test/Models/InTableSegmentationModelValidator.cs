/*
 * A concrete, serializable subclass of InTableSegmentationModelValidatorGenerated; all of its
 * validation comes from that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class InTableSegmentationModelValidator : AlraBex.Mvc.Test.Models.Generated.InTableSegmentationModelValidatorGenerated
	{
	}
}
