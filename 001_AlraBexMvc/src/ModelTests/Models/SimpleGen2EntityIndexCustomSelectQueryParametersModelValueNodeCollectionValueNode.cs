/*
 * Concrete collection of custom-select parameter value nodes. It inherits all behavior from the
 * generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
    public class SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNodeCollectionValueNode: SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNodeCollectionValueNodeGenerated    
    {

    }
}
