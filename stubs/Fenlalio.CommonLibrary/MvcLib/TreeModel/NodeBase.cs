// Stand-in for the framework's tree node (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<T>): a node
// holding its child nodes, its parent, identifier, validator and validation messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>Tells of a child node added to or removed from a node.</summary>
    public delegate void ChildNodeEventHandler<T>(T childNode);

    /// <summary>A node that finds a node below it by id.</summary>
    internal interface IChildNodeSearch
    {
        INode GetChildNodeRecursive(string id);
    }

    [Serializable]
    public class NodeBase<T> : INode, IEnumerable<T>, IChildNodeSearch where T : INode
    {
        private readonly CustomList<T> _childNodes = new CustomList<T>();
        private readonly CustomList<string> _validationMessages = new CustomList<string>();

        public NodeBase()
        {
            IsEnabled = true;
        }

        public event ChildNodeEventHandler<T> ChildNodeAdded;

        public event ChildNodeEventHandler<T> ChildNodeRemoved;

        private INodeIdentifier _nodeId;

        /// <summary>The node's identifier; a node not yet named to a view element has one of its own.</summary>
        public virtual INodeIdentifier NodeId
        {
            get { return _nodeId ?? (_nodeId = new NodeIdentifier { Owner = this }); }
            set { _nodeId = value; }
        }

        public virtual INode ParentNode { get; set; }

        public virtual bool IsEnabled { get; set; }

        public virtual INodeValidator Validator { get; set; }

        /// <summary>The name of the wizard step the node is edited in.</summary>
        public string StepName { get; set; }

        public CustomList<T> ChildNodes
        {
            get { return _childNodes; }
        }

        /// <summary>The child node at an index.</summary>
        public T this[int index]
        {
            get { return _childNodes[index]; }
        }

        public bool HasChildNodes
        {
            get { return _childNodes.Count > 0; }
        }

        public int ChildNodesCount
        {
            get { return _childNodes.Count; }
        }

        /// <summary>True when the source holds more children than were loaded.</summary>
        public bool HasMoreChildNodes { get; set; }

        /// <summary>True when a child node is dirty.</summary>
        public virtual bool IsDirty
        {
            get { return _childNodes.Any(node => node != null && node.IsDirty); }
        }

        public CustomList<string> ValidationMessages
        {
            get { return _validationMessages; }
        }

        public virtual void AddChildNode(T node)
        {
            _childNodes.Add(node);
            if (node != null)
            {
                node.ParentNode = this;
            }
            if (ChildNodeAdded != null)
            {
                ChildNodeAdded(node);
            }
        }

        /// <summary>Adds a child node at an index.</summary>
        public virtual void InsertChildNode(int index, T node)
        {
            _childNodes.Insert(index, node);
            if (node != null)
            {
                node.ParentNode = this;
            }
            if (ChildNodeAdded != null)
            {
                ChildNodeAdded(node);
            }
        }

        public virtual bool RemoveChildNode(T node)
        {
            if (!_childNodes.Remove(node))
            {
                return false;
            }
            if (ChildNodeRemoved != null)
            {
                ChildNodeRemoved(node);
            }
            return true;
        }

        /// <summary>Empties the child list.</summary>
        public void InitializeChildNodes()
        {
            _childNodes.Clear();
        }

        /// <summary>Puts a node in the place of another child (at the end when the other is no child).</summary>
        protected void ReplaceChildNode(T oldNode, T newNode)
        {
            int index = oldNode == null ? -1 : _childNodes.IndexOf(oldNode);
            if (index < 0)
            {
                AddChildNode(newNode);
                return;
            }
            _childNodes[index] = newNode;
            if (newNode != null)
            {
                newNode.ParentNode = this;
            }
        }

        /// <summary>The node this one holds as its value, if any (searched as one of its children).</summary>
        protected virtual INode HeldNode
        {
            get { return null; }
        }

        /// <summary>Finds the node whose identifier has the id given among the nodes below this one (children, the
        /// nodes they hold as value, and so on down); null when there is none.</summary>
        public INode GetChildNodeRecursive(string id)
        {
            foreach (INode node in _childNodes.Cast<INode>().Concat(new[] { HeldNode }))
            {
                if (node == null)
                {
                    continue;
                }
                if (node.NodeId.Id == id)
                {
                    return node;
                }
                IChildNodeSearch search = node as IChildNodeSearch;
                INode found = search == null ? null : search.GetChildNodeRecursive(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Validates the children, then this node with its validator; ValidationMessages gathers the messages of the node and of the nodes below it.</summary>
        public virtual bool Validate()
        {
            _validationMessages.Clear();
            bool isValid = true;
            foreach (T node in _childNodes.ToList())
            {
                if (node != null && !node.Validate())
                {
                    isValid = false;
                }
            }
            if (Validator != null && !Validator.Validate(this))
            {
                isValid = false;
            }
            foreach (T node in _childNodes.ToList())
            {
                if (node != null)
                {
                    _validationMessages.AddRange(node.ValidationMessages);
                }
            }
            return isValid;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _childNodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
