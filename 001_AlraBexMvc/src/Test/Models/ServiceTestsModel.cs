/*
 * Declares the concrete service tests model and its value-node, collection, value-node-collection
 * and validator types, each deriving from its Generated counterpart. The model constructor
 * forwards its two optional values unchanged; the other types add nothing.
 */
using System;
using System.Collections.ObjectModel;
using System.Dynamic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

// START USER CODE
using AlraBex.Mvc.Test.Models;

//END USER CODE

namespace AlraBex.Mvc.Test.Models
{
    #region MVC Single Instance Model

    [Serializable]
    public partial class ServiceTestsModel : Generated.ServiceTestsModelGenerated
    {
        /// <summary>
        /// Forwards both optional values to the base, so null still resolves to Index and Default
        /// when read.
        /// </summary>
        public ServiceTestsModel(AlraBex.Mvc.Test.Models.ServiceTestsInitActionEnum? initAction, AlraBex.Mvc.Test.Models.ServiceTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {
        
        }

    }

    #endregion Partial MVC Model Class

        
    #region MVC Model Value Node

    [Serializable]
    public partial class ServiceTestsModelValueNode : Generated.ServiceTestsModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a node with no model value.
        /// </summary>
        public ServiceTestsModelValueNode()
        { 
        
        }

        /// <summary>
        /// Wraps the given model as the node's value through the base constructor.
        /// </summary>
        public ServiceTestsModelValueNode(ServiceTestsModel value)
            : base(value)
        {
        }

    }

    #endregion Partial MVC Model Value Node Class

    #region MVC Model Value Node collection

    [Serializable]
    public partial class ServiceTestsModelCollection : Generated.ServiceTestsModelCollectionGenerated
    {
        /// <summary>
        /// Empty constructor; all behaviour comes from the base collection type.
        /// </summary>
        public ServiceTestsModelCollection()
        { 
        
        }

    }

    #endregion Partial MVC Model Class

    #region MVC Model Value Node Collection class

    [Serializable]
    public partial class ServiceTestsModelValueNodeCollectionValueNode : Generated.ServiceTestsModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Builds an empty value-node collection using the base constructor.
        /// </summary>
        public ServiceTestsModelValueNodeCollectionValueNode() {
        
        }
    }
    #endregion Partial MVC Model Value Node Collection Class

    #region MVC Model Validator

    [Serializable]
    public partial class ServiceTestsModelValidator : Generated.ServiceTestsModelValidatorGenerated
    {
    }

    #endregion
}
