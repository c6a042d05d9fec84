using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// The Validator for <see cref="DataSheetWidgetTestsModel" />
    /// </summary>
    [Serializable]
    public class DataSheetWidgetTestsModelValidator : DataSheetWidgetTestsModelValidatorGenerated
    {
    }
}
