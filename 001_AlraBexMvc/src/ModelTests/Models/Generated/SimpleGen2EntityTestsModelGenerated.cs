/*
 * Defines the test model as a tree node with four value-node children, an initial action and a
 * perspective. The constructor stores the two optional settings, names the node, creates each
 * child and attaches it with AddChildNode, then sets the validator. The children must exist before
 * IsDirty is read, because IsDirty combines the node's own flag with each child's flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityTestsModelGenerated : MVCInstanceModelBase
    {
        #region Properties

        /// <summary>
        /// Null means no action was given, and the InitAction getter replaces it with Index on the
        /// first read.
        /// </summary>
        private SimpleGen2EntityTestsInitActionEnum? _initAction = null;

        public SimpleGen2EntityTestsInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = SimpleGen2EntityTestsInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike the init action, a null here is never filled in, so the getter keeps returning
        /// Default until a value is assigned.
        /// </summary>
        private SimpleGen2EntityTestsPerspectiveEnum? _enumCurrentPerspective = null;

        public SimpleGen2EntityTestsPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return SimpleGen2EntityTestsPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Set once in the constructor, and the protected setter lets only this class and
        /// subclasses replace it.
        /// </summary>
        private SimpleGen2EntityModelValueNode _entity;
        public virtual SimpleGen2EntityModelValueNode Entity
        {
            get
            {
                return _entity;
            }
            protected set
            {
                _entity = value;
            }
        }

        private SimpleGen2EntityModelValueNode _entityAttGrp2;
        public virtual SimpleGen2EntityModelValueNode EntityAttGrp2
        {
            get
            {
                return _entityAttGrp2;
            }
            protected set
            {
                _entityAttGrp2 = value;
            }
        }

        private SimpleGen2EntityModelValueNode _entityAttGrp3;
        public virtual SimpleGen2EntityModelValueNode EntityAttGrp3
        {
            get
            {
                return _entityAttGrp3;
            }
            protected set
            {
                _entityAttGrp3 = value;
            }
        }

        private SimpleGen2EntityModelValueNode _entityAttGrp4;
        public virtual SimpleGen2EntityModelValueNode EntityAttGrp4
        {
            get
            {
                return _entityAttGrp4;
            }
            protected set
            {
                _entityAttGrp4 = value;
            }
        }

        /// <summary>
        /// True when the base flag or any child's flag is true. Because || stops at the first true,
        /// no child is read once base.IsDirty is true. A null child reached in the chain throws,
        /// and any exception is traced and then rethrown unchanged.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                bool value = base.IsDirty;
                try
                {
                    value = value || Entity.IsDirty
                                || EntityAttGrp2.IsDirty
                                || EntityAttGrp3.IsDirty
                                || EntityAttGrp4.IsDirty;
                }
                catch (Exception ex)
                {
                    this.Trace().Error(ex, "");
                    throw;
                }
                return value;
            }
        }

        #endregion

        #region Constructors

        public SimpleGen2EntityTestsModelGenerated(SimpleGen2EntityTestsInitActionEnum? initAction, SimpleGen2EntityTestsPerspectiveEnum? initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier carries a fixed name and points back to this instance as its owner.
            NodeId = new NodeIdentifier()
            {
                Name = "SimpleGen2EntityTestsModel",
                Owner = this
            };
            // Each child is created and then passed to AddChildNode, in the same order as the
            // properties are declared.
            Entity = new SimpleGen2EntityModelValueNode();
            this.AddChildNode(Entity);
            EntityAttGrp2 = new SimpleGen2EntityModelValueNode();
            this.AddChildNode(EntityAttGrp2);
            EntityAttGrp3 = new SimpleGen2EntityModelValueNode();
            this.AddChildNode(EntityAttGrp3);
            EntityAttGrp4 = new SimpleGen2EntityModelValueNode();
            this.AddChildNode(EntityAttGrp4);
            Validator = new SimpleGen2EntityTestsModelValidator();
        }

        #endregion Constructors
    }
}
