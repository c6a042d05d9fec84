/*
 * Declares an abstract, serializable base that types NodeBase to TextAreaTestsModel and adds no
 * members of its own.
 */
namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [Serializable()]
    public abstract class TextAreaTestsModelCollectionGenerated : NodeBase<TextAreaTestsModel> {
    }
}
#pragma warning restore 1591
