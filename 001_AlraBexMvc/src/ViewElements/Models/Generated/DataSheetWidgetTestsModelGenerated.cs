/*
 * Builds the node tree for the data-sheet widget test model. The constructor records the optional
 * init action and perspective, names the node, and creates four string value nodes that it
 * registers as children before attaching a validator. InitAction and CurrentPerspective turn a
 * missing value into a default in different ways. IsDirty combines the base flag with the flags of
 * the four string nodes.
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
    /// The base implementation for the <see cref="DataSheetWidgetTestsModel" />.
    /// </summary>
    [Serializable]
    public abstract class DataSheetWidgetTestsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The value of the current InitAction.
        /// </summary>
        /// <value>The init action.</value>
        public DataSheetWidgetTestsInitActionEnum InitAction
        {
            get
            {
                // The first read with no stored action fixes the action. For example, a model
                // built with null returns Index here, and the field keeps Index afterwards.
                if (!_initAction.HasValue)
                {
                    _initAction = DataSheetWidgetTestsInitActionEnum.Index;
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
        public DataSheetWidgetTestsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, this getter stores nothing. A null field keeps reading as
                // Default until a value is assigned.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return DataSheetWidgetTestsPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #region Fields (6)

        /// <summary>
        /// Null means no action was given. It is set from the constructor argument and replaced by
        /// Index on the first read of InitAction.
        /// </summary>
        private DataSheetWidgetTestsInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was chosen. CurrentPerspective then reports Default.
        /// </summary>
        private DataSheetWidgetTestsPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// These four nodes are created in the constructor. IsDirty reads them directly, so they
        /// must stay non-null; a null set through a protected setter would make IsDirty throw.
        /// </summary>
        private StringValueNode _chapterCodeValue;
        private StringValueNode _chapterDescriptionValue;
        private StringValueNode _commentCodeValue;
        private StringValueNode _commentDescriptionValue;

        #endregion Fields
        #region Auto Properties (4)

        /// <summary>
        /// Gets or sets the value for ChapterCode
        /// </summary>
        public virtual StringValueNode ChapterCodeValue
        {
            get { return _chapterCodeValue; }
            // The setter is protected, so only this class and its subclasses can swap the node.
            // Callers change the node's value instead.
            protected set { _chapterCodeValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for ChapterDescription
        /// </summary>
        public virtual StringValueNode ChapterDescriptionValue
        {
            get { return _chapterDescriptionValue; }
            protected set { _chapterDescriptionValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for CommentCode
        /// </summary>
        public virtual StringValueNode CommentCodeValue
        {
            get { return _commentCodeValue; }
            protected set { _commentCodeValue = value; }
        }

        /// <summary>
        /// Gets or sets the value for CommentDescription
        /// </summary>
        public virtual StringValueNode CommentDescriptionValue
        {
            get { return _commentDescriptionValue; }
            protected set { _commentDescriptionValue = value; }
        }

        #endregion Auto Properties
        #region Constructors (1)

        /// <summary>
        /// The arguments are stored as given, without defaulting. Defaults are applied only when
        /// the InitAction and CurrentPerspective properties are read.
        /// </summary>
        public DataSheetWidgetTestsModelGenerated(DataSheetWidgetTestsInitActionEnum? initAction, DataSheetWidgetTestsPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Owner points back at this model, so the identifier knows which instance it names.
            NodeId = new NodeIdentifier { Name = @"DataSheetWidgetTestsModel", Owner = this };

            // Each node is assigned through its property and then read back through the same
            // property for AddChildNode. Unless a subclass overrides the getter, the registered
            // child is the same object IsDirty checks.
            ChapterCodeValue = new StringValueNode();
            AddChildNode(ChapterCodeValue);

            ChapterDescriptionValue = new StringValueNode();
            AddChildNode(ChapterDescriptionValue);

            CommentCodeValue = new StringValueNode();
            AddChildNode(CommentCodeValue);

            CommentDescriptionValue = new StringValueNode();
            AddChildNode(CommentDescriptionValue);

            // The validator adds no field checks of its own: its generated OnValidate returns true
            // for every node.
            Validator = new DataSheetWidgetTestsModelValidator();
        }

        #endregion Constructors

        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR stops at the first true. For example, if the base is clean and
                // only the chapter code node is dirty, the result is true and the last three nodes
                // are not read. The backing fields are read rather than the virtual properties, so
                // an overridden getter does not change this result.
                return base.IsDirty ||
                    _chapterCodeValue.IsDirty ||
                    _chapterDescriptionValue.IsDirty ||
                    _commentCodeValue.IsDirty ||
                    _commentDescriptionValue.IsDirty;
            }
        }
    }
}
