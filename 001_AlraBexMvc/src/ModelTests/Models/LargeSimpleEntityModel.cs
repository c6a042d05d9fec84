/*
 * Concrete, serializable entity model; its fields, dirty tracking, validation and cloning all come
 * from LargeSimpleEntityModelGenerated.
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
    public class LargeSimpleEntityModel : LargeSimpleEntityModelGenerated
    {
    }
}
