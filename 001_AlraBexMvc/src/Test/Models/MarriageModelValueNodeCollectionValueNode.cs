using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models 
{
    /// <summary>
    /// This is the class is used by the Reference Data system to display values in a collection, to display a human readable value for simple public class like Cars and Companies, This class is user managed and will be created once, then subsequent script regenerations will not replace it, you can implement your own methods here
    /// </summary>
    [Serializable()]
    public partial class MarriageModelValueNodeCollectionValueNode : MarriageModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Public entry point for the protected generated constructor; holds MarriageModelValueNode
        /// items.
        /// </summary>
        public MarriageModelValueNodeCollectionValueNode() 
            : base()
        {
        }
        #endregion
    }
}
