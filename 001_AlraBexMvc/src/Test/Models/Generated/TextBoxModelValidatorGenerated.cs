/*
 * Abstract validator base for TextBoxModel whose OnValidate performs no checks and reports every
 * model as valid.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class TextBoxModelValidatorGenerated : NodeValidator<TextBoxModel>
    {
        protected override bool OnValidate(TextBoxModel node)
        {
            bool isValid = true;
    
    
            return isValid;
        }
        
    
    
    }
}
