/*
 * Concrete, serializable value node wrapping a LargeSimpleEntityModel; both constructors only
 * forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class LargeSimpleEntityModelValueNode : LargeSimpleEntityModelValueNodeGenerated
    {
        public LargeSimpleEntityModelValueNode()
            : base()
        {

        }

        /// <summary>
        /// Hands the model to the generated base constructor, which passes it on to
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public LargeSimpleEntityModelValueNode(LargeSimpleEntityModel value)
            : base(value)
        {

        }
    }
}
