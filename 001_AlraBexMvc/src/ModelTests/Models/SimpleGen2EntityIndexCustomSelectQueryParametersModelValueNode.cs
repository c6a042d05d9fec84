/*
 * Concrete value node for a custom-select parameters model. Both constructors forward to the
 * generated base, and the second passes the given model through unchanged.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{ 
	[Serializable]
    public class SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode : SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNodeGenerated    
    {
        public  SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode() : base() { }
        public  SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode(SimpleGen2EntityIndexCustomSelectQueryParametersModel value) : base(value) { }
    }
}
