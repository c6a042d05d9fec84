// Stand-in for the framework's node identifiers (Fenlalio.CommonLibrary.MvcLib.TreeModel): the name of a
// node, the node that owns it, its own id and the label of the element it is shown in.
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

        /// <summary>The label of the element the node is shown in.</summary>
        public IValueWrapper<string> Label { get; set; }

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
    }
}
