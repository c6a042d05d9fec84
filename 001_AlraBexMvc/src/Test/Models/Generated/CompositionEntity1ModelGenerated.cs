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
	public abstract  partial class CompositionEntity1ModelGenerated : MVCEntityModelBase
	{
        public override  bool IsDirty
        {
            get {
				return base.IsDirty;
			}
        }
		
		public CompositionEntity1ModelGenerated()
			: base()
		{
			this.Validator = new CompositionEntity1ModelValidator();
 		}

		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// The Id is copied first. With markAsNew the clone is marked new and its Id replaced by a
		/// random one; with false, cloning entity 7 gives another entity 7.
		/// </summary>
		public virtual CompositionEntity1Model Clone(bool markAsNew)
		{
			CompositionEntity1Model clone = new CompositionEntity1Model();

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
	public abstract partial class CompositionEntity1ModelValidatorGenerated : NodeValidator<CompositionEntity1Model> 
	{
		/// <summary>
		/// No rules are checked: valid stays true, so every node passes.
		/// </summary>
		protected override bool OnValidate(CompositionEntity1Model node)
		{
			bool valid = true;
			
				
			return valid;

		}
	}	

	
		[Serializable]
	public abstract partial class CompositionEntity1ModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompositionEntity1Model>
	{
		public CompositionEntity1ModelValueNodeGenerated() : base()
		{}
		
		public CompositionEntity1ModelValueNodeGenerated(CompositionEntity1Model value) : base(value)
		{}		
	}
		
	
	[Serializable]
	public abstract partial class CompositionEntity1ModelCollectionGenerated : NodeBase<CompositionEntity1Model>
	{
	}
			
	[Serializable]
	public abstract partial class CompositionEntity1ModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompositionEntity1ModelValueNode, CompositionEntity1Model>
	{
	}	
}
