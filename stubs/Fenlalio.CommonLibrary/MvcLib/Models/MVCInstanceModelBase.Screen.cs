// Stand-in for the framework's screen model (MVCInstanceModelBase), the part the controller layer uses: the
// key the model is stored under, the page name shown, the id prefix of an included screen's elements, the url
// of the page the screen was opened from and whether it shows as a pop-up.
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public abstract partial class MVCInstanceModelBase
    {
        private StringValueNode _modelKey;
        private StringValueNode _viewElementsPrefix;
        private StringValueNode _previousContextUrl;
        private BooleanValueNode _displayViewAsPopup;

        public StringValueNode ModelKey
        {
            get { return _modelKey ?? (_modelKey = new StringValueNode()); }
        }

        public IValueWrapper<string> CurrentPageName { get; set; }

        public StringValueNode ViewElementsPrefix
        {
            get { return _viewElementsPrefix ?? (_viewElementsPrefix = new StringValueNode()); }
        }

        /// <summary>The url of the page the screen was opened from (the request's "prevCtxUrl").</summary>
        public StringValueNode PreviousContextUrl
        {
            get { return _previousContextUrl ?? (_previousContextUrl = new StringValueNode()); }
        }

        /// <summary>Whether the screen shows as a pop-up (false unless set).</summary>
        public BooleanValueNode DisplayViewAsPopup
        {
            get { return _displayViewAsPopup ?? (_displayViewAsPopup = new BooleanValueNode(false)); }
        }
    }
}
