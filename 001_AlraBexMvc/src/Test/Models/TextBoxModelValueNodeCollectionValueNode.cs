/*
 * Concrete serializable collection of TextBoxModel value nodes whose constructor only calls the
 * generated base, adding no members.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models.Generated;

    [Serializable]
    public class TextBoxModelValueNodeCollectionValueNode : TextBoxModelValueNodeCollectionValueNodeGenerated
    {
        public TextBoxModelValueNodeCollectionValueNode() : base()
        {    
        }
    }
}
