		/*
		 * Defines the generated base for DummyRecursiveObjectModel, an entity that can hold child
		 * entities of its own type in Children, forming a tree. Besides Name and Label, it keeps
		 * two Int64 link nodes: DummyRecursiveObjectChildrenId, which a parent writes through its
		 * Children handlers, and DummyRecursiveListId, which DummyModelGenerated writes through
		 * its RecursiveList handlers. Clone(markAsNew) copies the whole subtree by recursing into
		 * each child's Clone.
		 */
		using System;
		using System.Web;
		using System.Web.Mvc;

		using Fenlalio.CommonLibrary.MvcLib.Models;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
		using AlraBex.Mvc.Test.Models;
		using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// DummyRecursiveObjectModelGenerated model generated with T4 template
	/// Original Domain Entity Name: DummyRecursiveObjectModel
    /// </summary>
    [Serializable]
    public abstract class DummyRecursiveObjectModelGenerated 
		: MVCEntityModelBase
    {
        #region Members

        private StringValueNode _name;
        private StringValueNode _label;
        private DummyRecursiveObjectModelValueNodeCollectionValueNode _children;
        private Int64ValueNode _dummyRecursiveObjectChildrenId;
        private Int64ValueNode _dummyRecursiveListId;

        #endregion //Members

        #region Properties

        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        public virtual StringValueNode Label
        {
            get
            {
                return _label;
            }
            protected set
            {
                _label = value;
            }
        }

        public virtual DummyRecursiveObjectModelValueNodeCollectionValueNode Children
        {
            get
            {
                return _children;
            }
            protected set
            {
                // Guarded swap: a different list has the old one's handlers removed and the new
                // one's attached, so only the current Children writes links.
                if (_children != value)
                {
                    if (_children != null)
                    {
                        _children.AddedValueItem -= ChildrenOnAddedValueItem;
                        _children.RemovedValueItem -= ChildrenOnRemovedValueItem;
                    }

                    _children = value;

                    if (_children != null)
                    {
                        _children.AddedValueItem += ChildrenOnAddedValueItem;
                        _children.RemovedValueItem += ChildrenOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// A child taken out of Children loses its link to this parent, which is set to null.
        /// </summary>
        private void ChildrenOnRemovedValueItem(DummyRecursiveObjectModelValueNode childNode)
        {
            childNode.Value.DummyRecursiveObjectChildrenId.Value = default(Int64?);
        }
        
        /// <summary>
        /// A child added to Children gets this node's current Id as its
        /// DummyRecursiveObjectChildrenId.
        /// </summary>
        private void ChildrenOnAddedValueItem(DummyRecursiveObjectModelValueNode childNode)
        {
            childNode.Value.DummyRecursiveObjectChildrenId.Value = Id.Value;
        }                        

        public virtual Int64ValueNode DummyRecursiveObjectChildrenId
        {
            get
            {
                return _dummyRecursiveObjectChildrenId;
            }
            protected set
            {
                _dummyRecursiveObjectChildrenId = value;
            }
        }

        public virtual Int64ValueNode DummyRecursiveListId
        {
            get
            {
                return _dummyRecursiveListId;
            }
            protected set
            {
                _dummyRecursiveListId = value;
            }
        }

        #endregion //Properties
		
		public override bool IsDirty
		{
			get
			{
			    // Dirty if the base or any of the five nodes is; each field is dereferenced, so
			    // all must be non-null, as the constructor leaves them.
			    return base.IsDirty || _name.IsDirty || _label.IsDirty || _children.IsDirty || _dummyRecursiveObjectChildrenId.IsDirty || _dummyRecursiveListId.IsDirty;
			}
		}
		
        #region Construction
        /// <summary>
        /// Each node is set through its property so the Children handlers are hooked before
        /// AddChildNode registers it; the validator is set last.
        /// </summary>
        public DummyRecursiveObjectModelGenerated()
        {
            Name = new StringValueNode();
			AddChildNode(Name);
			
            Label = new StringValueNode();
			AddChildNode(Label);
			
            Children = new DummyRecursiveObjectModelValueNodeCollectionValueNode();
			AddChildNode(Children);
			
            DummyRecursiveObjectChildrenId = new Int64ValueNode();
			AddChildNode(DummyRecursiveObjectChildrenId);
			
            DummyRecursiveListId = new Int64ValueNode();
			AddChildNode(DummyRecursiveListId);
			    
            Validator = new AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValidator();			
        }
		
        #endregion //Construction
	
		
		public override object Clone()
		{
		    return Clone(false);
		}
		
		/// <summary>
		/// The Id is copied before Children is filled, unlike in DummyModelGenerated.Clone.
		/// Example: cloning node 5 with children 6 and 8, with markAsNew false, gives a copy with
		/// Id 5 whose cloned children keep Ids 6 and 8.
		/// </summary>
		public virtual AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel Clone(bool markAsNew)
		{
		    var target = new AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel();
		    
			target.Name.Value = Name.Value;
						
			target.Label.Value = Label.Value;
						
			target.Id.Value = Id.Value;
						
            // An absent or empty Children list leaves the constructor's node unset here, so the
            // recursion stops at leaves.
            if (Children.HasValue && Children.Value.ChildNodesCount > 0)
            {
                target.Children.Value = new NodeBase<AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode>();
                foreach(var childNode in Children.Value)
                {
                    // Adding the cloned child sets its DummyRecursiveObjectChildrenId to
                    // target.Id, which has already been copied from the source at this point.
                    target.Children.Value.AddChildNode(new AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
			
			// The two parent-link Ids below are copied from the source.
						
			target.DummyRecursiveObjectChildrenId.Value = DummyRecursiveObjectChildrenId.Value;
						
			// Neither link is changed by markAsNew, so a new top-level copy still points at the
			// source's parents.
			target.DummyRecursiveListId.Value = DummyRecursiveListId.Value;
						
		    if (markAsNew)
		    {
				target.MarkNew();
				// A new copy gets a random Id, and the children cloned above are linked to it.
				target.Id = MVCEntityModelBase.GenerateRandomId();
				// Only the markAsNew path rewrites child links, because only then does the Id
				// differ from the one the children saw when they were added.
				if (target.Children.HasValue)
				{
				    foreach (var childNode in target.Children.Value)
				    {
				        childNode.Value.DummyRecursiveObjectChildrenId.Value = target.Id.Value;
				    }
				}
		    }

		    return target;
		}
    }	
}
