/*
 * Abstract base for a text box model that sits in the tree model. The constructor records the
 * optional init action and perspective, and names the node "TextBoxModel" with itself as owner. It
 * then creates one string value node for the bound text, adds it as a child and attaches a
 * TextBoxModelValidator. The two enum properties fall back to defaults when nothing was supplied.
 * Dirtiness combines the base state with the text node.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using System.Resources;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class TextBoxModelGenerated : MVCInstanceModelBase
    {
        private TextBoxPerspectiveEnum? _enumCurrentPerspective = null;

        private TextBoxInitActionEnum? _initAction;

        private StringValueNode _modelBindedTextBox;

        public TextBoxModelGenerated(TextBoxInitActionEnum? initAction, TextBoxPerspectiveEnum? initPerspective) : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = 
                new NodeIdentifier()
                {
                    Name = "TextBoxModel",
                    Owner = this   
                };
    
// The text node is a child in the tree and is also read directly through its field by IsDirty, so
// it must be set here before any dirtiness check.
ModelBindedTextBox =  new StringValueNode();
            AddChildNode(ModelBindedTextBox);

            Validator = new TextBoxModelValidator();
        }

        public TextBoxInitActionEnum InitAction
        {
            get
            {
                // A null action is replaced by Index and stored, so the first read fixes the value
                // from then on.
                if (!_initAction.HasValue)
                {
                    _initAction = TextBoxInitActionEnum.Index;
                }

                return _initAction.Value;
            }

            set
            {
                _initAction = value;
            }
        }

        public TextBoxPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a missing perspective yields Default without being stored, so
                // the field stays null.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return TextBoxPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }
    
        public virtual StringValueNode ModelBindedTextBox
        {
            get
            {
                return _modelBindedTextBox;
            }
    
            protected set
            {
                _modelBindedTextBox = value;
            }
        }
    
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _modelBindedTextBox.IsDirty
                    ;
            }
        }
    }
}
