/*
 * Abstract base for the search-result collection value node, typed to
 * EmployeeSearchQueryResultSetModelValueNode items over MVCModelValueNodeCollectionBase rather
 * than the entity variant.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class EmployeeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmployeeSearchQueryResultSetModelValueNode, EmployeeSearchQueryResultSetModel>
    {
        protected EmployeeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
