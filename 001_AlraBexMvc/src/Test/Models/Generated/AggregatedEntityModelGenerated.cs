/*
 * Generated core of AggregatedEntityModel: an entity node with a Name string node, a single
 * ChildEntity and a ChildEntities collection. The constructor creates all three and registers them
 * as child nodes. IsDirty combines their state with the base's. Clone(bool) builds a deep copy,
 * optionally marked as new with a fresh random Id, and the ITestEntityModel clone methods route to
 * these class methods.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using static Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;
using static Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// AggregatedEntityModel entity class core implementation.
	/// </summary>
    [Serializable]
    public abstract class AggregatedEntityModelGenerated : MVCEntityModelBase, ITestEntityModel
    {		
		#region Core Instance Members

		/// <summary>
		/// Constructs AggregatedEntityModel class.
		/// </summary>
		public AggregatedEntityModelGenerated()
			: base()
		{   
			// Each child is created and added as a child node here, so the getters and IsDirty can
			// assume non-null values.
			Name = new StringValueNode();
            this.AddChildNode(Name);
			
			// The single child starts with a null value; the HasValue check in Clone guards
			// against it.
			ChildEntity = new ITestEntityModelValueNode(null);
            this.AddChildNode(ChildEntity);
			
			ChildEntities = new ITestEntityModelValueNodeCollection();
            this.AddChildNode(ChildEntities);
			
            this.Validator = new AggregatedEntityModelValidator();
		}
		#endregion Core Instance Members

		#region Properties

		private StringValueNode _name = null;
		/// <summary>
		/// Gets or sets reference to Name
		/// </summary>
		public virtual StringValueNode Name 
		{
			get
			{
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		}

		private ITestEntityModelValueNode _childEntity = null;
		/// <summary>
		/// Gets or sets reference to ChildEntity
		/// </summary>
		public virtual ITestEntityModelValueNode ChildEntity 
		{
			get
			{
				return this._childEntity;
			}
			protected set
			{
				if (this._childEntity != value)
                {
				    this._childEntity = value;
                }
			}
		}

		private ITestEntityModelValueNodeCollection _childEntities = null;
		/// <summary>
		/// Gets or sets reference to ChildEntities
		/// </summary>
		public virtual ITestEntityModelValueNodeCollection ChildEntities 
		{
			get
			{
				return this._childEntities;
			}
			protected set
			{
				if (this._childEntities != value)
                {
				    this._childEntities = value;
                }
			}
		}

		#endregion Properties

		public override bool IsDirty { get {
						// The model is dirty if the base or any of the three child nodes reports
						// changes.
						return base.IsDirty || this._name.IsDirty || this._childEntity.IsDirty || this._childEntities.IsDirty;
		}}

		public override object Clone()
        {
            return Clone(false);
        }

		public virtual AggregatedEntityModel Clone(bool markAsNew)
        {
			AggregatedEntityModel clonedInstance = new AggregatedEntityModel();
			
			clonedInstance.Name.Value = Name.Value;
			clonedInstance.Id.Value = this.Id.Value;
			// The child is cloned with the same markAsNew flag, so the whole copied subtree gets
			// the same treatment.
			clonedInstance.ChildEntity.Value = this.ChildEntity.HasValue ? this.ChildEntity.Value.Clone(markAsNew) : null;
			// An absent or empty collection is not copied, leaving the clone's collection as the
			// constructor made it.
			if(this.ChildEntities.HasValue && this.ChildEntities.Value.ChildNodesCount > 0)
			{
				clonedInstance.ChildEntities.Value = new NodeBase<ITestEntityModelValueNode>();
				foreach(ITestEntityModelValueNode mvcEntity in this.ChildEntities.Value)
				{
					// Each child model is cloned and wrapped in a new value node rather than
					// sharing the source node.
					clonedInstance.ChildEntities.Value.AddChildNode(new ITestEntityModelValueNode(mvcEntity.Value.Clone(markAsNew)));
				}
			}

			// Marking as new replaces the Id copied earlier with a generated random one.
			if (markAsNew == true)
			{
				clonedInstance.MarkNew();
				clonedInstance.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return clonedInstance;
        }

		ITestEntityModel ITestEntityModel.Clone()
        {
            return (ITestEntityModel)Clone();
        }

		ITestEntityModel ITestEntityModel.Clone(bool markAsNew)
        {
            return (ITestEntityModel)Clone(markAsNew);
        }
	}
}
