/*
 * Abstract serializable base for a tree node whose children are TextBoxModel instances; it adds no
 * members.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class TextBoxModelCollectionGenerated : NodeBase<TextBoxModel>
    {
    
    
    }
}
