using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Validator class for AllAttributesEntityModel
	/// <para>
	/// Represents the tree node model validation for the AllAttributesEntity object type.
	/// </para>
	/// </summary>
	/// <remarks>
	/// Validation rules for node AllAttributesEntityModel will be defined here
	/// <para>
	/// <b>AllAttributesEntity object type</b> <br/>
	/// Entity that contains all possible attributes to test extensions
	/// </para>
	/// <para>
	/// Methods:
	/// <ul>
	/// <li>
	/// <b>
	/// OnValidate
	/// </b>
	///<br />
	///<c>
	///		protected override bool OnValidate(AllAttributesEntityModel node)
	///		{	
	///			bool retVal = true;
	///			return retVal;
	///		}
	///	</c>
	///<br />
	/// Perform validation at the <c>AllAttributesEntityModel</c> Level
	/// </li>
	/// </ul>
	/// <br/><br/>
	/// This class inherits from <see cref="NodeValidator{NodeType}"/>,
	/// constraing the NodeType to the objectType AllAttributesEntityModel.
	/// </para>
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityModelValidatorGenerated : NodeValidator<AllAttributesEntityModel>
	{
		/// <summary>
		/// The entity has no entity-level rules yet, so this always reports valid; add checks here
		/// and keep returning false on failure so the node is flagged invalid.
		/// </summary>
		protected override bool OnValidate(AllAttributesEntityModel node)
		{
			// Starts true so an empty rule set passes; each added rule should only clear it, never
			// set it back.
			bool retVal = true;

			return retVal;
		}
	}
#pragma warning restore 1591
	/// <summary>
	/// Projection of the metadata Model for the entity AllAttributesEntity 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AllAttributes</c> (<see cref="AllAttributesEntityModel"/>) node.
	/// used to have a common reference for a collection of valuenodes (e.g., <see cref="NodeIdentifier"/>)
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<AllAttributesEntityModel>
	{
		
		/// <summary>
		/// Parameterless constructor leaves the wrapped entity unset, for callers that assign the
		/// value later.
		/// </summary>
		public AllAttributesEntityModelValueNodeGenerated()
		{
			
		}
		/// <summary>
		/// Wraps an existing entity instance; the base constructor takes ownership of storing it.
		/// </summary>
		public AllAttributesEntityModelValueNodeGenerated(AllAttributesEntityModel value)
			: base(value)
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Model definition for entity AllAttributesEntity.
	/// </summary>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityModelCollectionGenerated : NodeBase<AllAttributesEntityModel>
	{

		
		/// <summary>
		/// Protected so only the hand-written collection subclass can be instantiated.
		/// </summary>
		protected AllAttributesEntityModelCollectionGenerated()
		{
		}
	}
#pragma warning restore 1591


	/// <summary>
	/// Projection of the metadata Model for the entity AllAttributesEntity 
	/// </summary>
	/// <remarks>
	/// It represents a <see cref="NodeReference"/> pointer to the <c>AllAttributes</c> (<see cref="AllAttributesEntityModel"/>) node.
	/// used to have a common reference for a collection of AllAttributes (<see cref="AllAttributesEntityModel"/>) nodes
	/// </remarks>
#pragma warning disable 1591
    [Serializable]
	public abstract partial class AllAttributesEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AllAttributesEntityModelValueNode, AllAttributesEntityModel>
	{
		
		/// <summary>
		/// Protected so the collection of value nodes is created only through its concrete
		/// subclass, which is what view models such as the auto-refresh sample hold.
		/// </summary>
		protected AllAttributesEntityModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
#pragma warning restore 1591

}
