/*
 * Declares the concrete search-result model types: the model itself, a value node wrapping one
 * model, a plain collection, a value node holding a collection of wrapped models, and a validator.
 * Each class only adds public constructors over its generated base, so all data, cloning and
 * validation behaviour sits in those bases.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmployeeSearchQueryResultSetModel : EmployeeSearchQueryResultSetModelGenerated
    {
        public EmployeeSearchQueryResultSetModel()
        {
        }
    }

    [Serializable()]
    public class EmployeeSearchQueryResultSetModelValueNode : EmployeeSearchQueryResultSetModelValueNodeGenerated
    {
        public EmployeeSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the model to the generated base constructor, which takes it as this node's value.
        /// </summary>
        public EmployeeSearchQueryResultSetModelValueNode(EmployeeSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable()]
    public class EmployeeSearchQueryResultSetModelCollection : EmployeeSearchQueryResultSetModelCollectionGenerated
    {
        public EmployeeSearchQueryResultSetModelCollection()
        {
        }
    }

    /// <summary>
    /// Its base pairs these value nodes with their model through MVCModelValueNodeCollectionBase,
    /// not the entity collection base used for employees and roles.
    /// </summary>
    [Serializable()]
    public class EmployeeSearchQueryResultSetModelValueNodeCollectionValueNode : EmployeeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public EmployeeSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable()]
    public class EmployeeSearchQueryResultSetModelValidator : EmployeeSearchQueryResultSetModelValidatorGenerated
    {
        public EmployeeSearchQueryResultSetModelValidator()
        {
        }
    }
}
