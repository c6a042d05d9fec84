/*
 * Defines a serializable single-instance model for scripts and CSS specification tests. It carries
 * an initial action and a current perspective but has no child value nodes. The constructor stores
 * both optional values as given, gives the model a NodeIdentifier with a fixed name owned by
 * itself, and attaches the validator. Unset values are resolved when read: InitAction falls back
 * to Index and CurrentPerspective falls back to Default. IsDirty and the validator add nothing
 * beyond the base behaviour.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
    #region MVC Single Instance Model

    [Serializable]
    public abstract partial class ScriptsAndCssSpecificationTestsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

        #region Fields

        /// <summary>
        /// Null means no perspective has been chosen; CurrentPerspective then reports Default
        /// without storing it.
        /// </summary>
        ScriptsAndCssSpecificationTestsPerspectiveEnum? _enumCurrentPerspective = null;

        #endregion Fields

        #region Properties
        // Action that the controller initializes the model with
        private ScriptsAndCssSpecificationTestsInitActionEnum? _initAction;
        /// <summary>
        /// The getter writes Index into the field the first time it finds it null. After one read,
        /// the stored value is Index even though the constructor received null.
        /// </summary>
        public ScriptsAndCssSpecificationTestsInitActionEnum InitAction
        {
            get {
                if (!_initAction.HasValue) {
                    _initAction = ScriptsAndCssSpecificationTestsInitActionEnum.Index;
                }

                return _initAction.Value;
            }

            set {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, the fallback here is not saved: while the field stays null, every
        /// read returns Default, and a later set replaces it.
        /// </summary>
        public ScriptsAndCssSpecificationTestsPerspectiveEnum CurrentPerspective
        {
            get {
                if (!_enumCurrentPerspective.HasValue) {
                    return ScriptsAndCssSpecificationTestsPerspectiveEnum.Default;
                }
                else {
                    return _enumCurrentPerspective.Value;
                }
            }

            set {
                _enumCurrentPerspective = value;
            }
        }

        #endregion Propeties

        /// <summary>
        /// Only the base flag counts, since this model registers no child nodes of its own.
        /// </summary>
        public override bool IsDirty {
            get
            {
                return base.IsDirty;
            }
        }
        #region Constructors

        /// <summary>
        /// Either argument may be null; for example, passing (null, null) gives InitAction Index
        /// and CurrentPerspective Default on first read.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModelGenerated(ScriptsAndCssSpecificationTestsInitActionEnum? initAction, ScriptsAndCssSpecificationTestsPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier's Name is the fixed string "ScriptsAndCssSpecificationTestsModel" and
            // its Owner is this instance, so each model gets its own identifier object pointing
            // back to itself.
            NodeIdentifier nId = new NodeIdentifier();
            nId.Name = "ScriptsAndCssSpecificationTestsModel";
            nId.Owner = this;
            this.NodeId = nId;

            // The validator is attached last, after the node identity is set.
            this.Validator = new ScriptsAndCssSpecificationTestsModelValidator();
        }
        #endregion Constructors
        #region Methods

        

        #endregion Methods

    }

    #endregion Partial MVC Model Class

    #region MVC Model Validator

    [Serializable]
    public abstract partial class ScriptsAndCssSpecificationTestsModelValidatorGenerated : NodeValidator<ScriptsAndCssSpecificationTestsModel>
    {
        /// <summary>
        /// Checks no rules and always reports success.
        /// </summary>
        protected override bool OnValidate(ScriptsAndCssSpecificationTestsModel node)
        {
            bool success = true;
            
            return success;
        }
    }
    #endregion Partial MVC Model Validator Class

    // Node value
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class ScriptsAndCssSpecificationTestsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ScriptsAndCssSpecificationTestsModel>
    {
        /// <summary>
        /// Creates a node with no model value.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModelValueNodeGenerated() {
        }

        /// <summary>
        /// Wraps an existing model as the node's value by forwarding it to the base constructor.
        /// </summary>
        public ScriptsAndCssSpecificationTestsModelValueNodeGenerated(ScriptsAndCssSpecificationTestsModel value) : base(value) {
        }
    }

    #endregion Partial MVC Model Value Node Class

    // Leaf node
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class ScriptsAndCssSpecificationTestsModelCollectionGenerated: NodeBase<ScriptsAndCssSpecificationTestsModel>
    {
    }

    #endregion

    // Leaf node collection
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class ScriptsAndCssSpecificationTestsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ScriptsAndCssSpecificationTestsModelValueNode, ScriptsAndCssSpecificationTestsModel>
    {
    }

    #endregion Partial MVC Model Value Node Class
}
