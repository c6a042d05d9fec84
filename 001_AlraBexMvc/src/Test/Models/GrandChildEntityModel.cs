/*
 * Concrete partial classes that close each generated base for the grandchild entity, giving the
 * generated code instantiable types to create in Clone and to install as the validator. None adds
 * members beyond the value node's constructors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models
{
    [Serializable]
    public partial class GrandChildEntityModel : GrandChildEntityModelGenerated
    {}

    [Serializable]
    public partial class GrandChildEntityModelValueNode : GrandChildEntityModelValueNodeGenerated
    {
        public GrandChildEntityModelValueNode()
        { }
        /// <summary>
        /// Hands the wrapped model straight to the generated base constructor.
        /// </summary>
        public GrandChildEntityModelValueNode(GrandChildEntityModel value) : base(value)
        { }
    }

    [Serializable]
    public partial class GrandChildEntityModelCollection : GrandChildEntityModelCollectionGenerated
    { }

    [Serializable]
    public partial class GrandChildEntityModelValueNodeCollectionValueNode : GrandChildEntityModelValueNodeCollectionValueNodeGenerated
    { }
	
    [Serializable]
    public partial class GrandChildEntityModelValidator : GrandChildEntityModelValidatorGenerated
    {}
}
