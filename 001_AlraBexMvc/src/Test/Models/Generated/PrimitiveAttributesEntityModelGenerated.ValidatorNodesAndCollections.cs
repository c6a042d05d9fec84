/*
 * Declares the abstract bases that go with PrimitiveAttributesEntityModel in the node tree: a
 * validator whose check always passes, a value node built empty or from one model instance, a node
 * collection of models, and a collection of those value nodes. The concrete classes in
 * PrimitiveAttributesEntityModel.cs derive from these and add only constructors.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models.Generated
{ 
    [Serializable()]
    public abstract class PrimitiveAttributesEntityModelValidatorGenerated : NodeValidator<PrimitiveAttributesEntityModel>
    {
        /// <summary>
        /// Adds no rule of its own: isValid starts true and nothing changes it, so every model
        /// passes this step.
        /// </summary>
        protected override bool OnValidate(PrimitiveAttributesEntityModel node)
        {
           bool isValid = true;
           return isValid;
        }
    }

    [Serializable()]
    public abstract class PrimitiveAttributesEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<PrimitiveAttributesEntityModel>
    {
        public PrimitiveAttributesEntityModelValueNodeGenerated() : base()
        {
        }
        public PrimitiveAttributesEntityModelValueNodeGenerated(PrimitiveAttributesEntityModel value)
            : base(value)
        {
        }
    }

    [Serializable()]
    public abstract class PrimitiveAttributesEntityModelCollectionGenerated : NodeBase<PrimitiveAttributesEntityModel>
    {
        protected PrimitiveAttributesEntityModelCollectionGenerated() : base() { }
    }

    [Serializable()]
    public abstract class PrimitiveAttributesEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PrimitiveAttributesEntityModelValueNode, PrimitiveAttributesEntityModel>
    {
        protected PrimitiveAttributesEntityModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
