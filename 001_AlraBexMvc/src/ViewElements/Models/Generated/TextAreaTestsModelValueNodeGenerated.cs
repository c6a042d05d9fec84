/*
 * Declares an abstract, serializable value node over TextAreaTestsModel. One constructor uses the
 * base's parameterless constructor, and the other hands the model straight to the base.
 */
namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class TextAreaTestsModelValueNodeGenerated : MVCModelValueNodeBase<TextAreaTestsModel>
    {
        public TextAreaTestsModelValueNodeGenerated()
        {

        }
        
        /// <summary>
        /// Passes the model instance unchanged to MVCModelValueNodeBase, so the node wraps that
        /// same object.
        /// </summary>
        public TextAreaTestsModelValueNodeGenerated(TextAreaTestsModel value) : 
                base(value)
        {
        }
    }
}
#pragma warning restore 1591
