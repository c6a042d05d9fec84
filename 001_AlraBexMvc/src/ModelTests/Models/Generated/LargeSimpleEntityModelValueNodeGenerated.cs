using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.ModelTests.Models;
namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    /// <summary>
    ///The model class representing the value node LargeSimpleEntity
    ///</summary>
    [Serializable]
    public abstract class LargeSimpleEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<LargeSimpleEntityModel>
    {
        /// <summary>
        /// Public default constructor needed for serialization
        /// </summary>
        public LargeSimpleEntityModelValueNodeGenerated()
        {

        }

        /// <summary>
        /// This wraps an existing entity instance, and the base class takes that value.
        /// </summary>
        public LargeSimpleEntityModelValueNodeGenerated(LargeSimpleEntityModel value)
         : base(value)
        {
        }


    }
}
