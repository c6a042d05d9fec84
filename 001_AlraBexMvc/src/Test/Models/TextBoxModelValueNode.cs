/*
 * Concrete serializable value node wrapping a TextBoxModel, with an empty constructor and one that
 * hands the model to the generated base.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models.Generated;

    [Serializable]
    public class TextBoxModelValueNode : TextBoxModelValueNodeGenerated
    {
        public TextBoxModelValueNode()
        {    
        }

        public TextBoxModelValueNode(TextBoxModel value) : base(value)
        {    
        }
    }
}
