/*
 * Defines the ViewModelTests view model, which keeps an initial action and a current perspective
 * that each fall back to a default when unset, and which sets its own node identity and validator
 * on construction. That validator has no rules and always reports the model as valid. The other
 * classes are concrete and abstract wrappers: a value node holding one model, a collection of
 * models, and a collection of value nodes, whose constructors only forward to their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using System.ComponentModel.DataAnnotations;
using AlraBex.Mvc.Test.Models;
using AlraBex.Mvc.Test.Models.Generated;


namespace AlraBex.Mvc.Test.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class ViewModelTestsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Nullable so that a missing initial action can be told apart from a chosen one; null
        /// means the getter supplies the default.
        /// </summary>
        private ViewModelTestsInitActionEnum? _initAction;

        public ViewModelTestsInitActionEnum InitAction
        {
            get
            {
                // The first read writes Index into the field, so after any read the field is no
                // longer null.
                if (!_initAction.HasValue)
                {
                    _initAction=ViewModelTestsInitActionEnum.Index;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public ViewModelTestsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the fallback to Default is not stored; the field stays null
                // until a value is set.
                return _enumCurrentPerspective != null ? _enumCurrentPerspective.Value : ViewModelTestsPerspectiveEnum.Default;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Null means no perspective was chosen; it is filled only by the constructor or the
        /// setter.
        /// </summary>
        private ViewModelTestsPerspectiveEnum? _enumCurrentPerspective;
        
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Adds nothing to the check; the result is exactly the base class's.
                return base.IsDirty;
            }
        }
        
        /// <summary>
        /// Either argument may be null; each null is resolved by its property getter, to Index or
        /// Default, not here.
        /// </summary>
        public ViewModelTestsModelGenerated(ViewModelTestsInitActionEnum? initAction, ViewModelTestsPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Owner points back to this instance, so the identifier and the model refer to each
            // other.
            this.NodeId = new NodeIdentifier() { Name = @"ViewModelTestsModel", Owner = this };
            // Each instance gets its own validator object, and that validator has no rules.
            this.Validator = new ViewModelTestsModelValidator();
        }
    }
}
namespace AlraBex.Mvc.Test.Models.Generated
{
#region ViewModelTestsModelValidator

    /// <summary>
    /// Validator for model
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ViewModelTestsModelValidatorGenerated : NodeValidator<ViewModelTestsModel>
    {
        protected override bool OnValidate(ViewModelTestsModel node)
        {
            bool isValid = true;
            
            // No rules exist for this model, so the result is always true.
            return isValid;
        }
    }
#endregion
}
namespace AlraBex.Mvc.Test.Models
{
#region ViewModelTestsModel

    [System.SerializableAttribute()]
    public class ViewModelTestsModel : ViewModelTestsModelGenerated
    {        
        /// <summary>
        /// Only forwards both nullable initial values to the generated base constructor.
        /// </summary>
        public ViewModelTestsModel(ViewModelTestsInitActionEnum? initAction, ViewModelTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }

#endregion

#region ViewModelTestsModelValueNode
    /// <summary>
    /// Value node holding one ViewModelTestsModel; unlike the entity model's value node, its base
    /// is MVCModelValueNodeBase.
    /// </summary>
    [System.SerializableAttribute()]
    public class ViewModelTestsModelValueNode : ViewModelTestsModelValueNodeGenerated
    {
        public ViewModelTestsModelValueNode()
            : base()
        {
        }

        public ViewModelTestsModelValueNode(ViewModelTestsModel value)
            : base(value)
        {
        }
    }
#endregion

#region ViewModelTestsModelCollection
    [System.SerializableAttribute()]
    public class ViewModelTestsModelCollection : ViewModelTestsModelCollectionGenerated
    {
        public ViewModelTestsModelCollection()
            : base()
        {
        }
    }
#endregion

#region ViewModelTestsModelValueNodeCollectionValueNode
    /// <summary>
    /// Collection of value nodes, typed by both the node class and the model each node wraps.
    /// </summary>
    [System.SerializableAttribute()]
    public class ViewModelTestsModelValueNodeCollectionValueNode : ViewModelTestsModelValueNodeCollectionValueNodeGenerated
    {
        public ViewModelTestsModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
#endregion

#region ViewModelTestsModelValidator

    /// <summary>
    /// Validator for model
    /// </summary>
    [System.SerializableAttribute()]
    public class ViewModelTestsModelValidator : ViewModelTestsModelValidatorGenerated
    {
    }
#endregion
}
namespace AlraBex.Mvc.Test.Models.Generated
{
#region ViewModelTestsModelValueNode
    /// <summary>
    /// ValueNode containing object
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ViewModelTestsModelValueNodeGenerated : MVCModelValueNodeBase<ViewModelTestsModel>
    {
        public ViewModelTestsModelValueNodeGenerated()
            : base()
        {
        }

        public ViewModelTestsModelValueNodeGenerated(ViewModelTestsModel value)
            : base(value)
        {
        }
    }
#endregion

#region ViewModelTestsModelCollection
    /// <summary>
    /// Collection containing multiple ...
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ViewModelTestsModelCollectionGenerated : NodeBase<ViewModelTestsModel>
    {
    }
#endregion

#region ViewModelTestsModelValueNodeCollectionValueNode
    /// <summary>
    /// Collection containing multiple ...
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ViewModelTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ViewModelTestsModelValueNode, ViewModelTestsModel>
    {
    }
#endregion
}
