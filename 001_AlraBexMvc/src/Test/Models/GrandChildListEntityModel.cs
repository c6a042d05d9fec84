/*
 * Concrete partial classes completing the generated bases for the grandchild list entity; the
 * generated Clone and constructor instantiate these types directly. Apart from the value node's
 * two pass-through constructors, each body is empty.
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
    public partial class GrandChildListEntityModel : GrandChildListEntityModelGenerated
    {}

    [Serializable]
    public partial class GrandChildListEntityModelValueNode : GrandChildListEntityModelValueNodeGenerated
    {
        /// <summary>
        /// Needed alongside the wrapping constructor, because declaring that one removes the
        /// implicit parameterless constructor.
        /// </summary>
        public GrandChildListEntityModelValueNode()
        { }
        public GrandChildListEntityModelValueNode(GrandChildListEntityModel value) : base(value)
        { }
    }

    [Serializable]
    public partial class GrandChildListEntityModelCollection : GrandChildListEntityModelCollectionGenerated
    { }

    [Serializable]
    public partial class GrandChildListEntityModelValueNodeCollectionValueNode : GrandChildListEntityModelValueNodeCollectionValueNodeGenerated
    { }
	
    [Serializable]
    public partial class GrandChildListEntityModelValidator : GrandChildListEntityModelValidatorGenerated
    {}
}
