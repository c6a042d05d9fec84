// Stand-in for the framework's screen model (MVCInstanceModelBase), the part the controller layer uses: the
// key the model is stored under, the page name shown, the id prefix of an included screen's elements, the url
// of the page the screen was opened from, whether it shows as a pop-up and the data its elements keep.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularList;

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

        /// <summary>The data the screen's elements keep between requests (the controller's AddElementData).</summary>
        internal readonly Dictionary<string, MVCViewElementData> ElementData = new Dictionary<string, MVCViewElementData>();

        public IValueWrapper<string> CurrentPageName { get; set; }

        /// <summary>The url the screen's model was last shown or searched with.</summary>
        public IValueWrapper<string> CurrentUrl { get; set; }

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
