/*
 * Concrete serializable text box model that forwards the optional init action and perspective to
 * the generated base, where nulls fall back to Index and Default.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlraBex.Mvc.Test.Models.Generated;

    [Serializable]
    public class TextBoxModel : TextBoxModelGenerated
    {
        public TextBoxModel(TextBoxInitActionEnum? initAction, TextBoxPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
