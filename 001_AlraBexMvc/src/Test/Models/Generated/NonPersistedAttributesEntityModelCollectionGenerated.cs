using System;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Globalization.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class NonPersistedAttributesEntityModelCollectionGenerated : NodeBase<NonPersistedAttributesEntityModel>
    {

        #region Constructors
        /// <summary>
        /// Protected, so only NonPersistedAttributesEntityModelCollection builds it.
        /// </summary>
        protected NonPersistedAttributesEntityModelCollectionGenerated()
        {
        }
        #endregion
    }
}
