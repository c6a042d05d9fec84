/*
 * Declares an abstract, serializable base that types MVCModelValueNodeCollectionBase with
 * TextAreaTestsModelValueNode items and TextAreaTestsModel values, adding no members.
 */
namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [Serializable()]
    public abstract class TextAreaTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TextAreaTestsModelValueNode, TextAreaTestsModel> {
    }
}
#pragma warning restore 1591
