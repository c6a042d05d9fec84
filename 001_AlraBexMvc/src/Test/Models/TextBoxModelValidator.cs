/*
 * Concrete serializable validator for TextBoxModel that inherits the generated always-valid check
 * unchanged.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlraBex.Mvc.Test.Models.Generated;

    [Serializable]
    public class TextBoxModelValidator : TextBoxModelValidatorGenerated
    {
    }
}
