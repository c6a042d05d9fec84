/*
 * Holds the custom-select query parameters as a node tree with four children: the search text,
 * start and end indexes as 64-bit integer nodes, and an enum-backed order parameter. The
 * constructor creates each node, registers it as a child in that order and attaches the matching
 * validator. IsDirty reports a change if the base or any of the four nodes does.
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
    public abstract class SimpleGen2EntityIndexCustomSelectQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Public Fields

        private StringValueNode _searchText;
        public virtual StringValueNode SearchText { get { return this._searchText; } protected set { this._searchText = value; } }
        

        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx { get { return this._startIdx; } protected set { this._startIdx = value; } }
        

        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx { get { return this._endIdx; } protected set { this._endIdx = value; } }
        

        private SimpleGen2EntityIndexCustomSelectOrderParamValueNode _orderParam;
        public virtual SimpleGen2EntityIndexCustomSelectOrderParamValueNode OrderParam { get { return this._orderParam; } protected set { this._orderParam = value; } }
        

        #endregion
        #region Node Methods
        public override bool IsDirty
        {
            get
            {
                // The checks stop at the first dirty node. With only EndIdx edited, the base,
                // SearchText and StartIdx read clean before EndIdx returns true.
                return base.IsDirty ||
                    this._searchText.IsDirty || 
                    this._startIdx.IsDirty || 
                    this._endIdx.IsDirty || 
                    this._orderParam.IsDirty;
            }
        }
        #endregion
        #region Init Model
		public SimpleGen2EntityIndexCustomSelectQueryParametersModelGenerated(): base()
        {
            // Each property is set before its AddChildNode call so that IsDirty and the tree refer
            // to the same node objects. A node left unset here would make IsDirty throw on its
            // null field.
            this.SearchText = new StringValueNode();
            this.AddChildNode(this.SearchText);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new SimpleGen2EntityIndexCustomSelectOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            this.Validator = new SimpleGen2EntityIndexCustomSelectQueryParametersModelValidator();
        }
		#endregion
    }
}
