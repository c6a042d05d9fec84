/*
 * Holds the by-text query parameters as a node tree. The constructor creates a string node for the
 * search text, registers it as a child and attaches the matching validator. IsDirty combines the
 * base flag with that node's flag.
 */
using System;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlraBex.Mvc.ModelTests.Models;

using Fenlalio.CommonLibrary.MvcBase;

using AlraBex.Mvc;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityIndexByTextQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Public Fields

        private StringValueNode _searchText;
        public virtual StringValueNode SearchText { get { return this._searchText; } protected set { this._searchText = value; } }
        

        #endregion
        #region Node Methods
        /// <summary>
        /// The result is true if either the base or the text node is dirty, so a change to the text
        /// alone is enough.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    this._searchText.IsDirty;
            }
        }
        #endregion
        #region Init Model
		public SimpleGen2EntityIndexByTextQueryParametersModelGenerated(): base()
        {
            // Set before AddChildNode so that the tree and IsDirty share one node object.
            this.SearchText = new StringValueNode();
            this.AddChildNode(this.SearchText);
            this.Validator = new SimpleGen2EntityIndexByTextQueryParametersModelValidator();
        }
		#endregion
    }
}
