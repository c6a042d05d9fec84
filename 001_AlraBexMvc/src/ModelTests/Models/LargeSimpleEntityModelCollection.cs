/*
 * Concrete, serializable collection node for LargeSimpleEntityModel items; all of its behavior
 * comes from the generated base and NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class LargeSimpleEntityModelCollection : LargeSimpleEntityModelCollectionGenerated
    {


    }
}
