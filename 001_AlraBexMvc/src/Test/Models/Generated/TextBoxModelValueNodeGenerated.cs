/*
 * Abstract serializable base for a value node wrapping one TextBoxModel, with an empty constructor
 * and one that passes the model to the base node.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class TextBoxModelValueNodeGenerated : MVCModelValueNodeBase<TextBoxModel>
    {
        public TextBoxModelValueNodeGenerated()
        {    
        }

        public TextBoxModelValueNodeGenerated(TextBoxModel value) : base(value)
        {    
        }
    }
}
