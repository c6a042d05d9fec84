/*
 * Defines a serializable single-instance model for service tests. It carries an initial action, a
 * current perspective and one BooleanValueNode child, Test. The constructor stores both optional
 * values, gives the model a NodeIdentifier with a fixed name owned by itself, then creates and
 * registers Test before attaching the validator. Unset values are resolved when read: InitAction
 * falls back to Index and CurrentPerspective falls back to Default. IsDirty adds Test's flag to
 * the base flag, and the validator checks no rules.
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
    public abstract partial class ServiceTestsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

        #region Fields

        /// <summary>
        /// Null means no perspective has been chosen; CurrentPerspective then reports Default
        /// without storing it.
        /// </summary>
        ServiceTestsPerspectiveEnum? _enumCurrentPerspective = null;

        #endregion Fields

        #region Properties
        // Action that the controller initializes the model with
        private ServiceTestsInitActionEnum? _initAction;
        /// <summary>
        /// The getter stores Index in the field the first time it finds it null, so later reads
        /// return that saved value.
        /// </summary>
        public ServiceTestsInitActionEnum InitAction
        {
            get {
                if (!_initAction.HasValue) {
                    _initAction = ServiceTestsInitActionEnum.Index;
                }

                return _initAction.Value;
            }

            set {
                _initAction = value;
            }
        }

        /// <summary>
        /// The Default fallback is not written back: while the field is null, each read returns
        /// Default afresh.
        /// </summary>
        public ServiceTestsPerspectiveEnum CurrentPerspective
        {
            get {
                if (!_enumCurrentPerspective.HasValue) {
                    return ServiceTestsPerspectiveEnum.Default;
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
        /// Backing node for Test. It is created and registered in the constructor, and IsDirty
        /// reads it directly.
        /// </summary>
        BooleanValueNode _test;
        public virtual BooleanValueNode Test { 
            get
            {
                return _test; 
            }
            protected set
            {
                _test = value;
            }
        }
        /// <summary>
        /// True when the base or the Test node reports a change; for example, toggling only Test
        /// makes the model dirty.
        /// </summary>
        public override bool IsDirty {
            get
            {
                return base.IsDirty || _test.IsDirty;
            }
        }
        #region Constructors

        /// <summary>
        /// Either argument may be null; for example, passing (null, null) gives InitAction Index
        /// and CurrentPerspective Default on first read.
        /// </summary>
        public ServiceTestsModelGenerated(ServiceTestsInitActionEnum? initAction, ServiceTestsPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier's Name is the fixed string "ServiceTestsModel" and its Owner is this
            // instance.
            NodeIdentifier nId = new NodeIdentifier();
            nId.Name = "ServiceTestsModel";
            nId.Owner = this;
            this.NodeId = nId;

            // Test is built before AddChildNode so that a real node is added to the model's tree.
            this.Test = new BooleanValueNode();
         
            this.AddChildNode(this.Test);

            // The validator is attached after the child node is in place.
            this.Validator = new ServiceTestsModelValidator();
        }
        #endregion Constructors
        #region Methods

        

        #endregion Methods

    }

    #endregion Partial MVC Model Class

    #region MVC Model Validator

    [Serializable]
    public abstract partial class ServiceTestsModelValidatorGenerated : NodeValidator<ServiceTestsModel>
    {
        /// <summary>
        /// Checks no rules and always reports success, even when Test has no value.
        /// </summary>
        protected override bool OnValidate(ServiceTestsModel node)
        {
            bool success = true;
            
            return success;
        }
    }
    #endregion Partial MVC Model Validator Class

    // Node value
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class ServiceTestsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ServiceTestsModel>
    {
        public ServiceTestsModelValueNodeGenerated() {
        }

        /// <summary>
        /// Wraps an existing model as the node's value by forwarding it to the base constructor.
        /// </summary>
        public ServiceTestsModelValueNodeGenerated(ServiceTestsModel value) : base(value) {
        }
    }

    #endregion Partial MVC Model Value Node Class

    // Leaf node
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class ServiceTestsModelCollectionGenerated: NodeBase<ServiceTestsModel>
    {
    }

    #endregion

    // Leaf node collection
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class ServiceTestsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ServiceTestsModelValueNode, ServiceTestsModel>
    {
    }

    #endregion Partial MVC Model Value Node Class
}
