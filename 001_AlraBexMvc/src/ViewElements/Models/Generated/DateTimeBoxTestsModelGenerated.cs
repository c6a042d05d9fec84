/*
 * Builds the node tree for the date-time box test model. The constructor records the optional init
 * action and perspective, names the node, and creates eleven child value nodes: two strings, a
 * key-value pair collection, five more strings and three DateTimeValueNodes. Each is registered
 * with AddChildNode, and a validator is attached last. InitAction stores its Index default on the
 * first read, while CurrentPerspective only reports Default. IsDirty is true when the base or any
 * of the eleven children is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DateTimeBoxTestsModel" />.
    /// </summary>
    [Serializable]
    public abstract class DateTimeBoxTestsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The value of the current InitAction.
        /// </summary>
        /// <value>The init action.</value>
        public DateTimeBoxTestsInitActionEnum InitAction
        {
            get
            {
                // The first read with no stored action fixes the action. For example, a model
                // built with a null action returns Index, and the field then holds Index, so later
                // reads skip this branch.
                if (!_initAction.HasValue)
                {
                    _initAction = DateTimeBoxTestsInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// The value of the Perspective.
        /// </summary>
        /// <value>The init perspective.</value>
        public DateTimeBoxTestsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Nothing is stored here. A null perspective keeps reading as Default until it is
                // set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return DateTimeBoxTestsPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #region Fields (13)

        /// <summary>
        /// Null means no init action was given. It stays null only until InitAction is first read.
        /// </summary>
        private DateTimeBoxTestsInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was chosen. CurrentPerspective reports Default until a value
        /// is set.
        /// </summary>
        private DateTimeBoxTestsPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// These eleven nodes are all created in the constructor and read directly by IsDirty. Each
        /// must stay non-null afterwards, or IsDirty throws.
        /// </summary>
        private StringValueNode _cultureCode;
        private StringValueNode _timeZone;
        /// <summary>
        /// This is the only child that is a collection. It holds KeyValuePair model value nodes
        /// rather than a single value, and its own IsDirty is combined with the others.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _timeZones;
        private StringValueNode _utcBEFormatValue;
        private StringValueNode _lisbonBEFormatValue;
        private StringValueNode _caracasBEFormatValue;
        private StringValueNode _zagrebBEFormatValue;
        private StringValueNode _beijingBEFormatValue;
        /// <summary>
        /// The three date-time children are DateTimeValueNodes. The string children above are
        /// StringValueNodes.
        /// </summary>
        private DateTimeValueNode _utcDateTime;
        private DateTimeValueNode _utcFutureDateTime;
        private DateTimeValueNode _utcPastDateTime;

        #endregion Fields
        #region Auto Properties (11)

        /// <summary>
        /// Gets or sets the value for CultureCode
        /// </summary>
        public virtual StringValueNode CultureCode
        {
            get { return _cultureCode; }
            protected set { _cultureCode = value; }
        }

        /// <summary>
        /// Gets or sets the value for TimeZone
        /// </summary>
        public virtual StringValueNode TimeZone
        {
            get { return _timeZone; }
            protected set { _timeZone = value; }
        }

        /// <summary>
        /// Gets or sets the value for TimeZones
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode TimeZones
        {
            get { return _timeZones; }
            // Setters are protected: outside code changes a node's value, not which node the model
            // holds.
            protected set { _timeZones = value; }
        }

        /// <summary>
        /// Gets or sets the value for UtcBEFormatValue
        /// </summary>
        public virtual StringValueNode UtcBEFormatValue
        {
            get { return _utcBEFormatValue; }
            protected set { _utcBEFormatValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for LisbonBEFormatValue
        /// </summary>
        public virtual StringValueNode LisbonBEFormatValue
        {
            get { return _lisbonBEFormatValue; }
            protected set { _lisbonBEFormatValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for CaracasBEFormatValue
        /// </summary>
        public virtual StringValueNode CaracasBEFormatValue
        {
            get { return _caracasBEFormatValue; }
            protected set { _caracasBEFormatValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for ZagrebBEFormatValue
        /// </summary>
        public virtual StringValueNode ZagrebBEFormatValue
        {
            get { return _zagrebBEFormatValue; }
            protected set { _zagrebBEFormatValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for BeijingBEFormatValue
        /// </summary>
        public virtual StringValueNode BeijingBEFormatValue
        {
            get { return _beijingBEFormatValue; }
            protected set { _beijingBEFormatValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for UtcDateTime
        /// </summary>
        public virtual DateTimeValueNode UtcDateTime
        {
            get { return _utcDateTime; }
            protected set { _utcDateTime = value; }
        }

        /// <summary>
        /// Gets or sets the value for UtcFutureDateTime
        /// </summary>
        public virtual DateTimeValueNode UtcFutureDateTime
        {
            get { return _utcFutureDateTime; }
            protected set { _utcFutureDateTime = value; }
        }

        /// <summary>
        /// Gets or sets the value for UtcPastDateTime
        /// </summary>
        public virtual DateTimeValueNode UtcPastDateTime
        {
            get { return _utcPastDateTime; }
            protected set { _utcPastDateTime = value; }
        }

        #endregion Auto Properties
        #region Constructors (1)

        /// <summary>
        /// The arguments are kept as given. Defaults appear only when InitAction or
        /// CurrentPerspective is read.
        /// </summary>
        public DateTimeBoxTestsModelGenerated(DateTimeBoxTestsInitActionEnum? initAction, DateTimeBoxTestsPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node is named after the concrete model, and Owner links the identifier back to
            // this instance.
            NodeId = new NodeIdentifier { Name = @"DateTimeBoxTestsModel", Owner = this };

            // Each child is assigned through its property and then passed to AddChildNode by
            // reading that property back. Unless a subclass overrides the getter, the registered
            // child is the same object IsDirty checks.
            CultureCode = new StringValueNode();
            AddChildNode(CultureCode);

            TimeZone = new StringValueNode();
            AddChildNode(TimeZone);

            // The collection node is created with its parameterless constructor, and this
            // constructor adds no entries to it.
            TimeZones = new KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(TimeZones);

            UtcBEFormatValue = new StringValueNode();
            AddChildNode(UtcBEFormatValue);

            LisbonBEFormatValue = new StringValueNode();
            AddChildNode(LisbonBEFormatValue);

            CaracasBEFormatValue = new StringValueNode();
            AddChildNode(CaracasBEFormatValue);

            ZagrebBEFormatValue = new StringValueNode();
            AddChildNode(ZagrebBEFormatValue);

            BeijingBEFormatValue = new StringValueNode();
            AddChildNode(BeijingBEFormatValue);

            // The three DateTimeValueNodes are created with parameterless constructors; this
            // constructor assigns them no values.
            UtcDateTime = new DateTimeValueNode();
            AddChildNode(UtcDateTime);

            UtcFutureDateTime = new DateTimeValueNode();
            AddChildNode(UtcFutureDateTime);

            UtcPastDateTime = new DateTimeValueNode();
            AddChildNode(UtcPastDateTime);

            // The validator is attached after every child is registered. Its generated OnValidate
            // returns true for any node.
            Validator = new DateTimeBoxTestsModelValidator();
        }

        #endregion Constructors

        public override bool IsDirty
        {
            get
            {
                // The OR short-circuits from left to right. For example, if the base is clean and
                // only UtcFutureDateTime is dirty, the ten earlier checks return false, this node
                // returns true, and UtcPastDateTime is never read. The fields are read rather than
                // the virtual properties, so overriding a getter does not change this result.
                return base.IsDirty ||
                    _cultureCode.IsDirty ||
                    _timeZone.IsDirty ||
                    _timeZones.IsDirty ||
                    _utcBEFormatValue.IsDirty ||
                    _lisbonBEFormatValue.IsDirty ||
                    _caracasBEFormatValue.IsDirty ||
                    _zagrebBEFormatValue.IsDirty ||
                    _beijingBEFormatValue.IsDirty ||
                    _utcDateTime.IsDirty ||
                    _utcFutureDateTime.IsDirty ||
                    _utcPastDateTime.IsDirty;
            }
        }
    }
}
