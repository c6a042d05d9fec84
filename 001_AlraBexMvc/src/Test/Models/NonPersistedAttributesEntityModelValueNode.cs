using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models 
{
    /// <summary>
    /// This class is user managed and will be created once, then subsequent script regenerations will not replace it, you can implement your own methods here
    /// </summary>
    [Serializable()]
    public partial class NonPersistedAttributesEntityModelValueNode : NonPersistedAttributesEntityModelValueNodeGenerated
    {
        #region Constructors

        public NonPersistedAttributesEntityModelValueNode()
            : base()
        {
        }
        
		/// <summary>
		/// Wraps the given entity model through the generated base.
		/// </summary>
		public NonPersistedAttributesEntityModelValueNode(NonPersistedAttributesEntityModel value)
			: base(value)
		{
		}

        #endregion
    }
}
