using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DataSheetWidgetTestsModelValidator" />.
    /// </summary>
    [Serializable]
    public abstract class DataSheetWidgetTestsModelValidatorGenerated : NodeValidator<DataSheetWidgetTestsModel>
    {
        #region Methods (1)

        /// <summary>
        /// No rules are checked: every model passes validation.
        /// </summary>
        protected override bool OnValidate(DataSheetWidgetTestsModel node)
        {
            bool result = true;
            return result;
         }

        #endregion Methods
    }
}
