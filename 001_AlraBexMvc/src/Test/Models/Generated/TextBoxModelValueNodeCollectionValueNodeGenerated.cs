/*
 * Abstract serializable base for a collection of value nodes that each wrap a TextBoxModel; it
 * adds no members.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class TextBoxModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TextBoxModelValueNode, TextBoxModel>
    {
    
    
    }
}
