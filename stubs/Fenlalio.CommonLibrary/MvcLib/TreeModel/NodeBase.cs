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

    [Serializable]
    public class NodeBase<T> : INode, IEnumerable<T> where T : INode
    {
        private readonly CustomList<T> _childNodes = new CustomList<T>();
        private readonly CustomList<string> _validationMessages = new CustomList<string>();

        public NodeBase()
        {
            IsEnabled = true;
        }

        public event ChildNodeEventHandler<T> ChildNodeAdded;

        public event ChildNodeEventHandler<T> ChildNodeRemoved;

        public virtual INodeIdentifier NodeId { get; set; }

        public virtual INode ParentNode { get; set; }

        public virtual bool IsEnabled { get; set; }

        public virtual INodeValidator Validator { get; set; }

        /// <summary>The name of the wizard step the node is edited in.</summary>
        public string StepName { get; set; }

        public CustomList<T> ChildNodes
        {
            get { return _childNodes; }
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
