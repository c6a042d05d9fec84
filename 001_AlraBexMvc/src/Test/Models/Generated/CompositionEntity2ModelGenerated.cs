/*
 * Generated base for an entity with no fields of its own beyond those of MVCEntityModelBase. The
 * constructor only attaches a validator, IsDirty defers to the base, and Clone copies the Id
 * alone. The other types wrap the entity as a value node, a collection and a validator that has no
 * rules.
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
	public abstract  partial class CompositionEntity2ModelGenerated : MVCEntityModelBase
	{
        public override  bool IsDirty
        {
            get {
				return base.IsDirty;
			}
        }
		
		public CompositionEntity2ModelGenerated()
			: base()
		{
			this.Validator = new CompositionEntity2ModelValidator();
 		}

		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// The Id is copied first. With markAsNew the clone is marked new and its Id replaced by a
		/// random one; with false, cloning entity 7 gives another entity 7.
		/// </summary>
		public virtual CompositionEntity2Model Clone(bool markAsNew)
		{
			CompositionEntity2Model clone = new CompositionEntity2Model();

			clone.Id.Value = this.Id.Value;
			
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id =MVCEntityModelBase.GenerateRandomId(); 
			}
			
			return clone; 
		}
	}
	
	
	[Serializable]
	public abstract partial class CompositionEntity2ModelValidatorGenerated : NodeValidator<CompositionEntity2Model> 
	{
		/// <summary>
		/// No rules are checked: valid stays true, so every node passes.
		/// </summary>
		protected override bool OnValidate(CompositionEntity2Model node)
		{
			bool valid = true;
			
				
			return valid;

		}
	}	

	
		[Serializable]
	public abstract partial class CompositionEntity2ModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompositionEntity2Model>
	{
		public CompositionEntity2ModelValueNodeGenerated() : base()
		{}
		
		public CompositionEntity2ModelValueNodeGenerated(CompositionEntity2Model value) : base(value)
		{}		
	}
		
	
	[Serializable]
	public abstract partial class CompositionEntity2ModelCollectionGenerated : NodeBase<CompositionEntity2Model>
	{
	}
			
	[Serializable]
	public abstract partial class CompositionEntity2ModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompositionEntity2ModelValueNode, CompositionEntity2Model>
	{
	}	
}
