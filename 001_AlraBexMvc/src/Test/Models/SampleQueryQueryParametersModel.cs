/*
 * Declares the concrete query parameters model and its value-node, collection,
 * value-node-collection and validator types. Each derives from its counterpart in the Generated
 * namespace. None adds members beyond constructors, so all behaviour, including the GetAuditFields
 * node and dirty tracking, comes from those bases.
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
    #region MVC Model

        

    [Serializable]
    public partial class SampleQueryQueryParametersModel : Generated.SampleQueryQueryParametersModelGenerated
    {
        #region Methods

        

        #endregion Methods

   
    }

    #endregion Partial MVC Model Class

        
    #region MVC Model Value Node

    [Serializable]
    public partial class SampleQueryQueryParametersModelValueNode : Generated.SampleQueryQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a node with no parameters model value.
        /// </summary>
        public SampleQueryQueryParametersModelValueNode()
        { 
        
        }

        /// <summary>
        /// Wraps the given parameters model as the node's value through the base constructor.
        /// </summary>
        public SampleQueryQueryParametersModelValueNode(SampleQueryQueryParametersModel value)
            : base(value)
        {
        }

    }

    #endregion Partial MVC Model Value Node Class

    #region MVC Model Value Node collection

    [Serializable]
    public partial class SampleQueryQueryParametersModelCollection : Generated.SampleQueryQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Empty constructor; all behaviour comes from the base collection type.
        /// </summary>
        public SampleQueryQueryParametersModelCollection()
        { 
        
        }

    }

    #endregion Partial MVC Model Class

    #region MVC Model Value Node Collection class

    [Serializable]
    public partial class SampleQueryQueryParametersModelValueNodeCollectionValueNode : Generated.SampleQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Builds an empty value-node collection using the base constructor.
        /// </summary>
        public SampleQueryQueryParametersModelValueNodeCollectionValueNode() {
        
        }
    }
    #endregion Partial MVC Model Value Node Collection Class

    #region MVC Model Validator

    [Serializable]
    public partial class SampleQueryQueryParametersModelValidator : Generated.SampleQueryQueryParametersModelValidatorGenerated
    {
    }

    #endregion
}
