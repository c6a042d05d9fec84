/*
 * Generated base for an entity holding an email address, an email type and an owner id, each kept
 * as a value node. The constructor creates each node and registers it as a child before attaching
 * the validator. IsDirty combines these nodes with the base state, and Clone copies their values
 * into a new entity, optionally marked new with a fresh Id.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlraBex.Mvc.Test.Models;
		
	[Serializable]
	public abstract  partial class DummyEmailModelGenerated : MVCEntityModelBase
	{		
		private StringValueNode _emailAddress;
		public virtual StringValueNode EmailAddress
		{
			get
			{
				return _emailAddress;
			}
			
			// The setter only stores the node and adds no change handling.
			protected set
			{
				_emailAddress = value;
			}
		}
		

		private EmailTypeValueNode _emailType;
		public virtual EmailTypeValueNode EmailType
		{
			get
			{
				return _emailType;
			}
			
			protected set
			{
				_emailType = value;
			}
		}
		

		private Int64ValueNode _ownerId;
		public virtual Int64ValueNode OwnerId
		{
			get
			{
				return _ownerId;
			}
			
			protected set
			{
				_ownerId = value;
			}
		}
		
		
        /// <summary>
        /// Stops at the first dirty part. This reads the three fields directly, so it relies on the
        /// constructor having set them.
        /// </summary>
        public override  bool IsDirty
        {
            get {
				return base.IsDirty
					|| _emailAddress.IsDirty
					|| _emailType.IsDirty
					|| _ownerId.IsDirty					;
			}
        }
		
		public DummyEmailModelGenerated()
			: base()
		{
			EmailAddress = new StringValueNode();
 this.AddChildNode(EmailAddress);
			EmailType = new EmailTypeValueNode();
 this.AddChildNode(EmailType);
			OwnerId = new Int64ValueNode();
 this.AddChildNode(OwnerId);
			this.Validator = new DummyEmailModelValidator();
 		}

		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Field values are copied node by node into the clone's own nodes, which its constructor
		/// has already registered.
		/// </summary>
		public virtual DummyEmailModel Clone(bool markAsNew)
		{
			DummyEmailModel clone = new DummyEmailModel();

			clone.EmailAddress.Value = this.EmailAddress.Value;
			clone.EmailType.Value = this.EmailType.Value;
			// The Id is copied along with the fields; markAsNew then replaces it with a random Id,
			// while the copied field values stay.
			clone.Id.Value = this.Id.Value;
			clone.OwnerId.Value = this.OwnerId.Value;
			
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id =MVCEntityModelBase.GenerateRandomId(); 
			}
			
			return clone; 
		}
	}
	
	
	[Serializable]
	public abstract partial class DummyEmailModelValidatorGenerated : NodeValidator<DummyEmailModel> 
	{
		/// <summary>
		/// No rules are checked: valid stays true, so every node passes.
		/// </summary>
		protected override bool OnValidate(DummyEmailModel node)
		{
			bool valid = true;
			
				
			return valid;

		}
	}	

	
		[Serializable]
	public abstract partial class DummyEmailModelValueNodeGenerated : MVCEntityModelValueNodeBase<DummyEmailModel>
	{
		public DummyEmailModelValueNodeGenerated() : base()
		{}
		
		public DummyEmailModelValueNodeGenerated(DummyEmailModel value) : base(value)
		{}		
	}
		
	
	[Serializable]
	public abstract partial class DummyEmailModelCollectionGenerated : NodeBase<DummyEmailModel>
	{
	}
			
	[Serializable]
	public abstract partial class DummyEmailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DummyEmailModelValueNode, DummyEmailModel>
	{
	}	
}
