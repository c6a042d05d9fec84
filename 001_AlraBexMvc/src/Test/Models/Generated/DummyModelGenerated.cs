		/*
		 * Defines the generated base for the DummyModel entity, a tree of value nodes under
		 * MVCEntityModelBase. The constructor creates each property node through its setter,
		 * registers it with AddChildNode and installs the validator. The two list setters hook add
		 * and remove events, so a child entity added to EmailList or RecursiveList gets a link
		 * field set to this model's Id, and cleared to null when it is removed. IsDirty combines
		 * the base flag with every node's flag. Clone(markAsNew) builds a deep copy by recursing
		 * into each child's Clone, then points every copied child's link at the copy's final Id.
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
    /// DummyModelGenerated model generated with T4 template
	/// Original Domain Entity Name: DummyModel
    /// </summary>
    [Serializable]
    public abstract class DummyModelGenerated 
		: MVCEntityModelBase
    {
        #region Members

        /// <summary>
        /// Backing fields for the six property nodes; IsDirty reads them directly, so each must be
        /// non-null, as the constructor leaves them.
        /// </summary>
        private MultiLanguageStringValueNode _name;
        private DummyStateValueNode _state;
        private DummyEmailModelValueNodeCollectionValueNode _emailList;
        private DateTimeValueNode _activationDate;
        private DummyRecursiveObjectModelValueNodeCollectionValueNode _recursiveList;
        private StringValueNode _defaultLanguage;

        #endregion //Members

        #region Properties

        public virtual MultiLanguageStringValueNode Name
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

        public virtual DummyStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }

        public virtual DummyEmailModelValueNodeCollectionValueNode EmailList
        {
            get
            {
                return _emailList;
            }
            protected set
            {
                // The reference check keeps the same list from being subscribed twice, which would
                // run each handler twice per item; the old list's handlers are removed first so it
                // no longer writes into children.
                if (_emailList != value)
                {
                    if (_emailList != null)
                    {
                        _emailList.AddedValueItem -= EmailListOnAddedValueItem;
                        _emailList.RemovedValueItem -= EmailListOnRemovedValueItem;
                    }

                    _emailList = value;

                    if (_emailList != null)
                    {
                        _emailList.AddedValueItem += EmailListOnAddedValueItem;
                        _emailList.RemovedValueItem += EmailListOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears the removed email's OwnerId to null so it no longer points at this model.
        /// </summary>
        private void EmailListOnRemovedValueItem(DummyEmailModelValueNode childNode)
        {
            childNode.Value.OwnerId.Value = default(Int64?);
        }
        
        /// <summary>
        /// Copies this model's Id at the moment of adding into the email's OwnerId; a later change
        /// of Id does not update links made here.
        /// </summary>
        private void EmailListOnAddedValueItem(DummyEmailModelValueNode childNode)
        {
            childNode.Value.OwnerId.Value = Id.Value;
        }                        

        public virtual DateTimeValueNode ActivationDate
        {
            get
            {
                return _activationDate;
            }
            protected set
            {
                _activationDate = value;
            }
        }

        public virtual DummyRecursiveObjectModelValueNodeCollectionValueNode RecursiveList
        {
            get
            {
                return _recursiveList;
            }
            protected set
            {
                // Same guarded swap as EmailList: unhook the old list's events, then hook the new
                // one's.
                if (_recursiveList != value)
                {
                    if (_recursiveList != null)
                    {
                        _recursiveList.AddedValueItem -= RecursiveListOnAddedValueItem;
                        _recursiveList.RemovedValueItem -= RecursiveListOnRemovedValueItem;
                    }

                    _recursiveList = value;

                    if (_recursiveList != null)
                    {
                        _recursiveList.AddedValueItem += RecursiveListOnAddedValueItem;
                        _recursiveList.RemovedValueItem += RecursiveListOnRemovedValueItem;
                    }
                }
            }
        }
        
        private void RecursiveListOnRemovedValueItem(DummyRecursiveObjectModelValueNode childNode)
        {
            childNode.Value.DummyRecursiveListId.Value = default(Int64?);
        }
        
        /// <summary>
        /// Sets the added child's DummyRecursiveListId to this model's current Id; the removal
        /// handler above resets it to null.
        /// </summary>
        private void RecursiveListOnAddedValueItem(DummyRecursiveObjectModelValueNode childNode)
        {
            childNode.Value.DummyRecursiveListId.Value = Id.Value;
        }                        

        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            protected set
            {
                _defaultLanguage = value;
            }
        }

        #endregion //Properties
		
		/// <summary>
		/// True when the base or any of the six nodes reports a change; the OR stops at the first
		/// dirty one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
			    return base.IsDirty || _name.IsDirty || _state.IsDirty || _emailList.IsDirty || _activationDate.IsDirty || _recursiveList.IsDirty || _defaultLanguage.IsDirty;
			}
		}
		
        #region Construction
        /// <summary>
        /// Nodes are assigned through the properties rather than the fields so that the list
        /// setters attach their handlers before any child is added.
        /// </summary>
        public DummyModelGenerated()
        {
            Name = new MultiLanguageStringValueNode();
			AddChildNode(Name);
			
            State = new DummyStateValueNode();
			AddChildNode(State);
			
            EmailList = new DummyEmailModelValueNodeCollectionValueNode();
			AddChildNode(EmailList);
			
            ActivationDate = new DateTimeValueNode();
			AddChildNode(ActivationDate);
			
            RecursiveList = new DummyRecursiveObjectModelValueNodeCollectionValueNode();
			AddChildNode(RecursiveList);
			
            DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			    
            Validator = new AlraBex.Mvc.Test.Models.DummyModelValidator();			
        }
		
        #endregion //Construction
	
		
		/// <summary>
		/// A plain clone keeps the source's Id; Clone(true) gives a copy marked new with a random
		/// Id.
		/// </summary>
		public override object Clone()
		{
		    return Clone(false);
		}
		
		/// <summary>
		/// Example: a source with Id 7 and two emails yields a copy with Id 7 whose two cloned
		/// emails have OwnerId 7; with markAsNew, the copy and both emails share a random Id
		/// instead.
		/// </summary>
		public virtual AlraBex.Mvc.Test.Models.DummyModel Clone(bool markAsNew)
		{
		    var target = new AlraBex.Mvc.Test.Models.DummyModel();
		    
			target.Name.Value = Name.Value;
						
			target.State.Value = State.Value;
						
            // An absent or empty source list leaves the target's list as the constructor made it,
            // with no value assigned here.
            if (EmailList.HasValue && EmailList.Value.ChildNodesCount > 0)
            {
                target.EmailList.Value = new NodeBase<AlraBex.Mvc.Test.Models.DummyEmailModelValueNode>();
                foreach(var childNode in EmailList.Value)
                {
                    // Each email is cloned with the same markAsNew flag and wrapped in a new value
                    // node, so the copy shares no child objects with the source.
                    target.EmailList.Value.AddChildNode(new AlraBex.Mvc.Test.Models.DummyEmailModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
			
			target.ActivationDate.Value = ActivationDate.Value;
						
            if (RecursiveList.HasValue && RecursiveList.Value.ChildNodesCount > 0)
            {
                target.RecursiveList.Value = new NodeBase<AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode>();
                foreach(var childNode in RecursiveList.Value)
                {
                    target.RecursiveList.Value.AddChildNode(new AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
			
			// The Id is copied after the lists have been filled. Owner links that were set while
			// the lists were filling are updated to the final Id at the end of this method.
			target.Id.Value = Id.Value;
						
			target.DefaultLanguage.Value = DefaultLanguage.Value;
						
		    if (markAsNew)
		    {
				target.MarkNew();
				// For a new record, the Id is replaced by a random one. Children get their link
				// values set to it below.
				target.Id = MVCEntityModelBase.GenerateRandomId();
		    }

		    // These loops run whether or not markAsNew is set, so each cloned child ends up with
		    // the copy's final Id in its link field.
		    if (target.EmailList.HasValue)
		    {
		        foreach(var childNode in target.EmailList.Value)
		        {
		            childNode.Value.OwnerId.Value = target.Id.Value;
		        }
		    }

		    if (target.RecursiveList.HasValue)
		    {
		        foreach(var childNode in target.RecursiveList.Value)
		        {
		            childNode.Value.DummyRecursiveListId.Value = target.Id.Value;
		        }
		    }

		    return target;
		}
    }	
}
