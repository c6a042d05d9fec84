/*
 * Concrete serializable collection node of TextBoxModel children; its parameterless constructor
 * does nothing beyond the generated base.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlraBex.Mvc.Test.Models.Generated;

    [Serializable]
    public class TextBoxModelCollection : TextBoxModelCollectionGenerated
    {
        public TextBoxModelCollection()
        {
    
        }
    }
}
