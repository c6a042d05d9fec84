// Stand-in for the framework's node identifiers (Fenlalio.CommonLibrary.MvcLib.TreeModel): the name of a
// node and the node that owns it; a view element's identifier also carries the element's label.
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    [Serializable]
    public class NodeIdentifier : INodeIdentifier
    {
        private readonly Guid _id = Guid.NewGuid();

        public string Name { get; set; }

        public INode Owner { get; set; }

        /// <summary>The identifier's own Guid (as text): the page sends it back to find the node again.</summary>
        public string Id
        {
            get { return _id.ToString(); }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    [Serializable]
    public class MVCViewElementNodeIdentifier : NodeIdentifier
    {
        public MVCViewElementNodeIdentifier(INode owner)
        {
            Owner = owner;
        }

        public IValueWrapper<string> Label { get; set; }
    }
}
