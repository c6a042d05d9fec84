/*
 * Generated validation for result rows; OnValidate returns true for every
 * EmployeeSearchQueryResultSetModel, so no row is rejected unless a subclass overrides it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeSearchQueryResultSetModelValidatorGenerated : NodeValidator<EmployeeSearchQueryResultSetModel>
{
    protected override bool OnValidate(EmployeeSearchQueryResultSetModel node)
    {
        bool valid = true;
        return valid;
    }
}
}
