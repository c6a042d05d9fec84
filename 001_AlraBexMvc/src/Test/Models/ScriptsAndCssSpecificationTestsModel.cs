/*
 * Declares the concrete scripts and CSS specification tests model and its value-node, collection,
 * value-node-collection and validator types, each deriving from its Generated counterpart. Only
 * the model's constructor takes arguments, and it forwards them unchanged.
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
    public partial class ScriptsAndCssSpecificationTestsModel : Generated.ScriptsAndCssSpecificationTestsModelGenerated
    {
        /// <summary>
        /// Passes both optional values straight to the base, so null still resolves to Index and
        /// Default on first read.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModel(AlraBex.Mvc.Test.Models.ScriptsAndCssSpecificationTestsInitActionEnum? initAction, AlraBex.Mvc.Test.Models.ScriptsAndCssSpecificationTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {
        
        }

    }

    #endregion Partial MVC Model Class

        
    #region MVC Model Value Node

    [Serializable]
    public partial class ScriptsAndCssSpecificationTestsModelValueNode : Generated.ScriptsAndCssSpecificationTestsModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a node with no model value.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModelValueNode()
        { 
        
        }

        /// <summary>
        /// Wraps the given model as the node's value through the base constructor.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModelValueNode(ScriptsAndCssSpecificationTestsModel value)
            : base(value)
        {
        }

    }

    #endregion Partial MVC Model Value Node Class

    #region MVC Model Value Node collection

    [Serializable]
    public partial class ScriptsAndCssSpecificationTestsModelCollection : Generated.ScriptsAndCssSpecificationTestsModelCollectionGenerated
    {
        /// <summary>
        /// Empty constructor; all behaviour comes from the base collection type.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModelCollection()
        { 
        
        }

    }

    #endregion Partial MVC Model Class

    #region MVC Model Value Node Collection class

    [Serializable]
    public partial class ScriptsAndCssSpecificationTestsModelValueNodeCollectionValueNode : Generated.ScriptsAndCssSpecificationTestsModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Builds an empty value-node collection using the base constructor.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModelValueNodeCollectionValueNode() {
        
        }
    }
    #endregion Partial MVC Model Value Node Collection Class

    #region MVC Model Validator

    [Serializable]
    public partial class ScriptsAndCssSpecificationTestsModelValidator : Generated.ScriptsAndCssSpecificationTestsModelValidatorGenerated
    {
    }

    #endregion
}
