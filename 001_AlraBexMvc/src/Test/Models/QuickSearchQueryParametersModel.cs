/*
 * Supplies the concrete types for the quick-search parameters: the model, its value node, two
 * collections and the validator, each forwarding constructors to its abstract base. The model's
 * base constructor creates an instance of the validator class declared here.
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
    /// Inherits SearchCriteria and EnumAtt, and base() creates and registers both before returning.
    /// </summary>
    [Serializable()]
    public class QuickSearchQueryParametersModel : QuickSearchQueryParametersModelGenerated
    {
        // Default constructor
        public QuickSearchQueryParametersModel() : base()
        {
        }
    }
    
    [Serializable()]
    public class QuickSearchQueryParametersModelValueNode : QuickSearchQueryParametersModelValueNodeGenerated
    {
        public QuickSearchQueryParametersModelValueNode() : base()
        {
        }
        public QuickSearchQueryParametersModelValueNode(QuickSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
    
    [Serializable()]
    public class QuickSearchQueryParametersModelCollection : QuickSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Public here although the base constructor is protected, so this is the type to
        /// instantiate.
        /// </summary>
        public QuickSearchQueryParametersModelCollection() : base() 
        {
        }
    }
    
    [Serializable()]
    public class QuickSearchQueryParametersModelValueNodeCollectionValueNode : QuickSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public QuickSearchQueryParametersModelValueNodeCollectionValueNode() : base() 
        {
        }
    }
    /// <summary>
    /// Has no override, so OnValidate still returns true for every parameter model.
    /// </summary>
    [Serializable()]
    public class QuickSearchQueryParametersModelValidator : QuickSearchQueryParametersModelValidatorGenerated
    {
        public QuickSearchQueryParametersModelValidator() : base() 
        {
        }
    }
}
