using System;
using AlraBex.Mvc.LoadTests.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.LoadTests.Models
{
    /// <summary>
    /// Validation Rules <see cref="LoadTestsModel"/>.
    /// </summary>
    [Serializable]
    public class LoadTestsModelValidator : LoadTestsModelValidatorGenerated
    {
    }
}
