/*
 * Supplies the concrete, instantiable types for the primitive attributes entity. Each class
 * derives from its abstract counterpart and only forwards its constructors. Code creates these
 * classes rather than the abstract bases, and for the two collections the base constructors are
 * protected.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models
{ 
    /// <summary>
    /// Only a default constructor exists here, and all other members come from
    /// PrimitiveAttributesEntityModelGenerated.
    /// </summary>
    [Serializable()]
    public class PrimitiveAttributesEntityModel : PrimitiveAttributesEntityModelGenerated
    {
        // Default constructor
        public PrimitiveAttributesEntityModel() : base()
        {
        }
    }
    
    [Serializable()]
    public class PrimitiveAttributesEntityModelValueNode : PrimitiveAttributesEntityModelValueNodeGenerated
    {
        public PrimitiveAttributesEntityModelValueNode() : base()
        {
        }
        public PrimitiveAttributesEntityModelValueNode(PrimitiveAttributesEntityModel value)
            : base(value)
        {
        }
    }
    
    [Serializable()]
    public class PrimitiveAttributesEntityModelCollection : PrimitiveAttributesEntityModelCollectionGenerated
    {
        /// <summary>
        /// The public constructor makes the collection creatable, since its base constructor is
        /// protected.
        /// </summary>
        public PrimitiveAttributesEntityModelCollection() : base() 
        {
        }
    }
    
    [Serializable()]
    public class PrimitiveAttributesEntityModelValueNodeCollectionValueNode : PrimitiveAttributesEntityModelValueNodeCollectionValueNodeGenerated
    {
        public PrimitiveAttributesEntityModelValueNodeCollectionValueNode() : base() 
        {
        }
    }
    
    /// <summary>
    /// Has no override, so validation keeps the base OnValidate, which always returns true.
    /// </summary>
    [Serializable()]
    public class PrimitiveAttributesEntityModelValidator : PrimitiveAttributesEntityModelValidatorGenerated
    {
        public PrimitiveAttributesEntityModelValidator() : base() 
        {
        }
    }
}
