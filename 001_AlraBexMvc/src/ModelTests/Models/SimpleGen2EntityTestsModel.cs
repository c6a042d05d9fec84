/*
 * Concrete, instantiable test model whose constructor passes the optional init action and
 * perspective unchanged to the generated base, which applies their defaults.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class SimpleGen2EntityTestsModel : SimpleGen2EntityTestsModelGenerated
    {
        public SimpleGen2EntityTestsModel(SimpleGen2EntityTestsInitActionEnum? initAction, SimpleGen2EntityTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
