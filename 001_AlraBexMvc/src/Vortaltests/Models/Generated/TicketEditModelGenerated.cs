/*
 * Generated base for the ticket edit model, with its validator, value node and collection types.
 * The model derives from MVCInstanceModelBase, not from the entity base the task model uses. The
 * constructor records the optional start action and perspective and gives the node the fixed name
 * "TicketEditModel". It then creates three chart nodes (vertical timeline, horizontal timeline and
 * bubble chart) as children and attaches a TicketEditModelValidator. IsDirty adds only those three
 * nodes to the base check, so InitAction and CurrentPerspective are not part of it.
 */
namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    using System;
    using VCMTS = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using VCML = Fenlalio.CommonLibrary.MvcLib.Models;
    using MTS = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlraBex.Mvc.Vortaltests.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    #region Models

    [Serializable]
	public abstract class TicketEditModelGenerated : VCML.MVCInstanceModelBase
    {
        /// <summary>
        /// Acção de iniciação
        /// </summary>
        private TicketEditInitActionEnum? _initAction;
        /// <summary>
        /// A null start action is resolved on first read, which stores Create in the field so that
        /// later reads and the field agree. For example, a model built with null reports Create.
        /// </summary>
        public TicketEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = TicketEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
		private TicketEditPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Unlike InitAction, a missing perspective is reported as Default on each read but is
		/// never stored, so the field stays null until something sets it.
		/// </summary>
		public TicketEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return TicketEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
        
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineModelValueNode _currentVerticalTimeline;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineModelValueNode CurrentVerticalTimeline
		{
			get
			{
				return _currentVerticalTimeline;
			}
			protected set
			{
				_currentVerticalTimeline = value;
			}
		}
        
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModelValueNode _currentHorizontalTimeline;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModelValueNode CurrentHorizontalTimeline
		{
			get
			{
				return _currentHorizontalTimeline;
			}
			protected set
			{
				_currentHorizontalTimeline = value;
			}
		}
        
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartModelValueNode _bubbleChartObject;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartModelValueNode BubbleChartObject
		{
			get
			{
				return _bubbleChartObject;
			}
			protected set
			{
				_bubbleChartObject = value;
			}
		}
        
		/// <summary>
		/// Reads the three chart fields without null checks and relies on the constructor having
		/// created them.
		/// </summary>
		public override bool IsDirty
		{
		    get
		    {
		        return base.IsDirty 
					|| _currentVerticalTimeline.IsDirty
					|| _currentHorizontalTimeline.IsDirty
					|| _bubbleChartObject.IsDirty;
		    }
		}
		
		/// <summary>
		/// Both arguments may be null, and the property getters apply the defaults. The NodeId
		/// Owner is this instance and its Name is a fixed string, so every TicketEditModel carries
		/// the same node name.
		/// </summary>
		public TicketEditModelGenerated (TicketEditInitActionEnum? initAction, TicketEditPerspectiveEnum? initPerspective) : base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			this.NodeId = new MTS.NodeIdentifier
			{
				Name = "TicketEditModel",
				Owner = this
			};
			// Each chart node is assigned to its property before AddChildNode receives that
			// property, so the child that gets added is the new node.
			CurrentVerticalTimeline = new Fenlalio.CommonLibrary.MvcBase.Common.Models.VerticalTimelineModelValueNode();
			this.AddChildNode(CurrentVerticalTimeline);
			
			CurrentHorizontalTimeline = new Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModelValueNode();
			this.AddChildNode(CurrentHorizontalTimeline);
			
			BubbleChartObject = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartModelValueNode();
			this.AddChildNode(BubbleChartObject);
			
			this.Validator = new TicketEditModelValidator();
			
		}
		
    }
		
	#endregion
    #region Validators

    [Serializable]
	public abstract class TicketEditModelValidatorGenerated : MTS.NodeValidator<TicketEditModel>
    {
		/// <summary>
		/// The generated validation has no rules and accepts any model.
		/// </summary>
		protected override bool OnValidate(TicketEditModel node)
        {
            bool ret = true;
            
            return ret;
        }
		
		protected TicketEditModelValidatorGenerated() : base() {}
    }
    #endregion
    #region ValueNodes

    /// <summary>
    /// Built on MVCModelValueNodeBase and, below, on MVCModelValueNodeCollectionBase. These match
    /// the model's instance base rather than the entity bases the task types use.
    /// </summary>
    [Serializable]
	public abstract class TicketEditModelValueNodeGenerated : VCML.MVCModelValueNodeBase<TicketEditModel>
    {
		public TicketEditModelValueNodeGenerated()
			: base()
		{}


        public TicketEditModelValueNodeGenerated(TicketEditModel value)
            : base(value)
        {}
    }
    #endregion
    #region Collections

    [Serializable]
	public abstract class TicketEditModelCollectionGenerated : NodeBase<TicketEditModel>
    {
		protected TicketEditModelCollectionGenerated()
			: base()
		{}
	
    }

    [Serializable]
	public abstract class TicketEditModelValueNodeCollectionValueNodeGenerated : VCML.MVCModelValueNodeCollectionBase<TicketEditModelValueNode, TicketEditModel>
    {
		protected TicketEditModelValueNodeCollectionValueNodeGenerated()
			: base()
		{}
    }
    #endregion    
}
