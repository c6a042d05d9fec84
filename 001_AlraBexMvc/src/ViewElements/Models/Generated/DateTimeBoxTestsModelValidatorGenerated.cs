using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DateTimeBoxTestsModelValidator" />.
    /// </summary>
    [Serializable]
    public abstract class DateTimeBoxTestsModelValidatorGenerated : NodeValidator<DateTimeBoxTestsModel>
    {
        #region Methods (1)

        /// <summary>
        /// No checks are made, so every model passes validation.
        /// </summary>
        protected override bool OnValidate(DateTimeBoxTestsModel node)
        {
            bool result = true;
            return result;
         }

        #endregion Methods
    }
}
