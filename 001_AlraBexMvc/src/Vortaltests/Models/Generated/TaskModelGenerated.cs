/*
 * Generated base for the task entity model, with its validator, value node and collection types.
 * The model owns five child value nodes: name, category, two dates and owner id. The constructor
 * creates each one and registers it with AddChildNode, so every property holds a node once
 * construction ends. IsDirty reads those same nodes, and Clone builds a fresh TaskModel and copies
 * their values into it. The constructor also attaches a TaskModelValidator, whose generated check
 * accepts every node.
 */
namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
	using System;


    

	using VCML = Fenlalio.CommonLibrary.MvcLib.Models;
	using VCMTS = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using VCST = Fenlalio.Translator.Services.Contracts;
	using VCL = Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#region Models
        [Serializable]
		public abstract class TaskModelGenerated : VCML.MVCEntityModelBase
        {
			/// <summary>
			/// Backing field for Name. The constructor sets it once through the protected setter,
			/// and IsDirty reads it directly.
			/// </summary>
			private VCMTS.StringValueNode _name;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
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
			
			private TaskCategoriesValueNode _category;
			public virtual TaskCategoriesValueNode Category
			{
				get
				{
					return _category;
				}
				protected set
				{
					_category = value;
				}
			}
			
			private VCMTS.DateTimeValueNode _newEndDate;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode NewEndDate
			{
				get
				{
					return _newEndDate;
				}
				protected set
				{
					_newEndDate = value;
				}
			}
			
			private VCMTS.DateTimeValueNode _newStartDate;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode NewStartDate
			{
				get
				{
					return _newStartDate;
				}
				protected set
				{
					_newStartDate = value;
				}
			}
			private VCMTS.Int64ValueNode _ownerId;
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode OwnerId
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
            /// The model is dirty when the base reports so or when any of the five child nodes
            /// does. It reads the fields directly and relies on the constructor having set all
            /// five.
            /// </summary>
            public override bool IsDirty
            {
                get
                {
                    return base.IsDirty
                        || _name.IsDirty
                        || _category.IsDirty
                        || _newEndDate.IsDirty
                        || _newStartDate.IsDirty
                        || _ownerId.IsDirty;
                }
            }
			/// <summary>
			/// Each node is assigned to its property before AddChildNode is called with that
			/// property, so the child that gets registered is the new node rather than null.
			/// </summary>
			public TaskModelGenerated () : base()
			{
				Name = new VCMTS.StringValueNode();
				this.AddChildNode(Name);
				
				Category = new TaskCategoriesValueNode();
				this.AddChildNode(Category);
				
				NewEndDate = new VCMTS.DateTimeValueNode();
				this.AddChildNode(NewEndDate);
				
				NewStartDate = new VCMTS.DateTimeValueNode();
				this.AddChildNode(NewStartDate);
				OwnerId = new VCMTS.Int64ValueNode();
				this.AddChildNode(OwnerId);
				
				this.Validator = new TaskModelValidator();
				
			}
			
			/// <summary>
			/// The parameterless clone passes false, so the copy keeps the source Id value.
			/// </summary>
			public override object Clone()
			{
				return Clone(false);
			}
			/// <summary>
			/// Builds a new TaskModel, whose own constructor makes fresh child nodes, and copies
			/// only each Value into them. With markAsNew the copy is marked new and its Id node is
			/// replaced with GenerateRandomId(), which overrides the Id copied earlier. For
			/// example, cloning a model whose Id is 42 gives a copy with 42 when markAsNew is
			/// false, and a generated id when it is true.
			/// </summary>
			public virtual AlraBex.Mvc.Vortaltests.Models.TaskModel Clone(bool markAsNew)
			{
				Mvc.Vortaltests.Models.TaskModel taskModel = new Mvc.Vortaltests.Models.TaskModel();
				taskModel.Name.Value = this.Name.Value;
				taskModel.Category.Value = this.Category.Value;
				taskModel.NewEndDate.Value = this.NewEndDate.Value;
				taskModel.NewStartDate.Value = this.NewStartDate.Value;
				taskModel.Id.Value = this.Id.Value;
				taskModel.OwnerId.Value = this.OwnerId.Value;
				if (markAsNew)
				{
					taskModel.MarkNew();
					taskModel.Id = GenerateRandomId();
				}
				return taskModel;
			}
		}
		
		#endregion
        #region Validators

        [Serializable]
		public abstract class TaskModelValidatorGenerated : NodeValidator<TaskModel>
        {
			/// <summary>
			/// The generated validation adds no rule of its own and returns true for any node.
			/// </summary>
			protected override bool OnValidate(TaskModel node)
            {
                bool ret = true;
                
                return ret;
            }
			
			protected TaskModelValidatorGenerated() : base() {}
        }
        #endregion
        #region ValueNodes

        [Serializable]
		public abstract class TaskModelValueNodeGenerated : VCML.MVCEntityModelValueNodeBase<TaskModel>
        {
			public TaskModelValueNodeGenerated()
				: base()
			{}


            public TaskModelValueNodeGenerated(TaskModel value)
                : base(value)
            {}
        }
        #endregion
        #region Collections

        [Serializable]
		public abstract class TaskModelCollectionGenerated : NodeBase<TaskModel>
        {
			protected TaskModelCollectionGenerated()
				: base()
			{}
		
        }

        [Serializable]
		public abstract class TaskModelValueNodeCollectionValueNodeGenerated : VCML.MVCEntityModelValueNodeCollectionBase<TaskModelValueNode, TaskModel>
        {
			protected TaskModelValueNodeCollectionValueNodeGenerated()
				: base()
			{}
        }
    #endregion    
}
