using AlraBex.Mvc.Test.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// To add custom functionalities or methods to the EntityModel, add them here.
    /// </summary>
    [Serializable()]
    public class HousesForSaleQueryResultSetModel : HousesForSaleQueryResultSetModelGenerated
    {
        
    }

    /// <summary>
    /// Value node to contain a serializable type of HousesForSaleQueryResultSetModel<br />
    /// </summary>
    [Serializable()]
    public class HousesForSaleQueryResultSetModelValueNode : HousesForSaleQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor, which leaves the node without a row.
        /// </summary>
        public HousesForSaleQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing row in a value node.
        /// </summary>
        public HousesForSaleQueryResultSetModelValueNode(HousesForSaleQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection of items of type HousesForSaleQueryResultSetModel<br />
    /// </summary>
    [Serializable()]
    public class HousesForSaleQueryResultSetModelCollection : HousesForSaleQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Public constructor, since the generated base constructor is protected.
        /// </summary>
        public HousesForSaleQueryResultSetModelCollection() { }
    }


    /// <summary>
    /// A collection of value node items of type HousesForSaleQueryResultSetModelValueNode<br />
    /// </summary>
    [Serializable()]
    public class HousesForSaleQueryResultSetModelValueNodeCollectionValueNode : HousesForSaleQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of row value nodes, which can be created because this constructor is public.
        /// </summary>
        public HousesForSaleQueryResultSetModelValueNodeCollectionValueNode() { }
    }

    /// <summary>
    /// Add custom validation logic to this class.
    /// </summary>
    [Serializable()]
    public class HousesForSaleQueryResultSetModelValidator : HousesForSaleQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Add row-level rules by overriding OnValidate. The generated version always returns true.
        /// </summary>
        public HousesForSaleQueryResultSetModelValidator() : base()
        {
        }
    }
}
