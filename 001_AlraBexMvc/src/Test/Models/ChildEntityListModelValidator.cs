/*
 * Concrete validator for ChildEntityListModel with no members of its own; checks run through the
 * generated base, whose OnValidate accepts every node.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	using AlraBex.Mvc.Test.Models.Generated;
	
    [Serializable]
    public class ChildEntityListModelValidator : ChildEntityListModelValidatorGenerated
    {

    }

}
