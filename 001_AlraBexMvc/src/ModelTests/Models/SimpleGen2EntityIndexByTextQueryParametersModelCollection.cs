/*
 * Concrete collection type for by-text parameter models, with no members of its own.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
    public class SimpleGen2EntityIndexByTextQueryParametersModelCollection: SimpleGen2EntityIndexByTextQueryParametersModelCollectionGenerated    
    {
    }
}
