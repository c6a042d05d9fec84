/*
 * Concrete, serializable collection of LargeSimpleEntityModelValueNode items tied to
 * LargeSimpleEntityModel; all of its behavior comes from the generated base.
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
    public class LargeSimpleEntityModelValueNodeCollectionValueNode : LargeSimpleEntityModelValueNodeCollectionValueNodeGenerated
    {


    }
}
