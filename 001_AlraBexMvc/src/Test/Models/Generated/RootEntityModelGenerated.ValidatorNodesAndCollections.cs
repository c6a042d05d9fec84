using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Generic validator implementation. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityModelValidatorGenerated : NodeValidator<RootEntityModel>
    {
        /// <summary>
        /// Returns true for every node; a derived validator overrides this to add real checks.
        /// </summary>
        protected override bool OnValidate(RootEntityModel node)
        {
            // Starts valid; any check added here should clear the flag rather than return early,
            // so that all checks still run.
            bool isValid = true;
            return isValid;
        }
      }

    /// <summary>
    /// Generic node implementation. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<RootEntityModel>
    {
        #region C'tors
        /// <summary>
        /// Public constructor for deserialization.
        /// </summary>
        public RootEntityModelValueNodeGenerated() {}

        /// <summary>
        /// Public constructor.
        /// </summary>
        public RootEntityModelValueNodeGenerated(RootEntityModel value) : base(value) { }

        #endregion
    }
 
    /// <summary>
    /// Generic collection node. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityModelCollectionGenerated : NodeBase<RootEntityModel>
    {
        /// <summary>
        /// Protected so that only the concrete collection subclass can be instantiated.
        /// </summary>
        protected RootEntityModelCollectionGenerated()
        {
        }
    }
    /// <summary>
    /// Generic collection value node. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RootEntityModelValueNode, RootEntityModel>
    {
        /// <summary>
        /// Protected so that only the concrete value-node collection subclass can be instantiated.
        /// </summary>
        protected RootEntityModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
    }
