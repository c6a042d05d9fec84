/*
 * Supplies the concrete types for a quick-search result row: the model, its value node, two
 * collections and the validator, each only forwarding its constructor.
 * QuickSearchQueryResultSetModelGenerated creates an instance of the validator declared here
 * whenever a model is built.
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
    /// Inherits Name and Id, and base() creates and registers both child nodes.
    /// </summary>
    [Serializable()]
    public class QuickSearchQueryResultSetModel : QuickSearchQueryResultSetModelGenerated
    {
        // Default constructor
        public QuickSearchQueryResultSetModel() : base()
        {
        }
    }
    
    [Serializable()]
    public class QuickSearchQueryResultSetModelValueNode : QuickSearchQueryResultSetModelValueNodeGenerated
    {
        public QuickSearchQueryResultSetModelValueNode() : base()
        {
        }
        public QuickSearchQueryResultSetModelValueNode(QuickSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    [Serializable()]
    public class QuickSearchQueryResultSetModelCollection : QuickSearchQueryResultSetModelCollectionGenerated
    {
        public QuickSearchQueryResultSetModelCollection() : base() 
        {
        }
    }
    
    [Serializable()]
    public class QuickSearchQueryResultSetModelValueNodeCollectionValueNode : QuickSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Public here, whereas the base constructor is protected, so this type is the one to
        /// create directly.
        /// </summary>
        public QuickSearchQueryResultSetModelValueNodeCollectionValueNode() : base() 
        {
        }
    }
    /// <summary>
    /// Adds no rule, so every result row passes OnValidate.
    /// </summary>
    [Serializable()]
    public class QuickSearchQueryResultSetModelValidator : QuickSearchQueryResultSetModelValidatorGenerated
    {
        public QuickSearchQueryResultSetModelValidator() : base() 
        {
        }
    }
}
