// Stand-in for the framework's validation scope (Fenlalio.CommonLibrary.MvcBase.Helpers.NodeValidationContext):
// while one is open, validators check only the nodes added to it (and the nodes below them).
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class NodeValidationContext : IDisposable
    {
        [ThreadStatic]
        private static NodeValidationContext _current;

        private readonly NodeValidationContext _previous;
        private readonly List<INode> _nodes = new List<INode>();

        public NodeValidationContext()
        {
            _previous = _current;
            _current = this;
        }

        public List<INode> Nodes
        {
            get { return _nodes; }
        }

        public void AddNode(INode node)
        {
            _nodes.Add(node);
        }

        /// <summary>True when no context is open, or the node or a node above it was added to the open one.</summary>
        public static bool ShouldValidateNode(INode node)
        {
            if (_current == null)
            {
                return true;
            }
            for (INode current = node; current != null; current = current.ParentNode)
            {
                if (_current._nodes.Contains(current))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Every rule of a node that is validated is checked.</summary>
        public static bool ShouldValidateNodeRule(INode node, string ruleName)
        {
            return ShouldValidateNode(node);
        }

        public void Dispose()
        {
            if (_current == this)
            {
                _current = _previous;
            }
        }
    }
}
