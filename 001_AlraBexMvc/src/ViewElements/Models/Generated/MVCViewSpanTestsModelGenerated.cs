/*
 * Holds the state of one span-tests view as a tree node. The constructor records the optional
 * starting action and perspective, names the node, builds five child value nodes and registers
 * each one, then attaches a validator. The enum properties supply defaults when nothing was given,
 * and IsDirty folds the children's flags into the node's own.
 */
#pragma warning disable 1591
#pragma warning disable 0169
namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlraBex.Mvc.ModelTests.Models;
    [Serializable()]
	abstract public partial class MVCViewSpanTestsModelGenerated : MVCInstanceModelBase 
	{
		/// <summary>
		/// Null means no starting action was passed in; the getter fills in Index on first read.
		/// </summary>
		private MVCViewSpanTestsInitActionEnum? _initAction = null;
		
		public MVCViewSpanTestsInitActionEnum InitAction
		{
			get
			{
				// The default is written back, so after one read the field holds Index rather than
				// null; a later set still replaces it.
				if(!_initAction.HasValue)
				{
					_initAction = MVCViewSpanTestsInitActionEnum.Index;
				}
				
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		
		private MVCViewSpanTestsPerspectiveEnum? _enumCurrentPerspective = null;
		
		public MVCViewSpanTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, Default is only returned, not stored, so the field stays null
				// until a value is set.
				if(!_enumCurrentPerspective.HasValue)
				{
					return MVCViewSpanTestsPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;	
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private ComplexEntityModelValueNode _complexEntity;
		public virtual ComplexEntityModelValueNode ComplexEntity 
		{
			get
			{
				return _complexEntity;
			}
			protected set
			{
				_complexEntity = value;
			}
			
		}
		
		private CompositeEntityModelValueNode _compositeEntity;
		public virtual CompositeEntityModelValueNode CompositeEntity 
		{
			get
			{
				return _compositeEntity;
			}
			protected set
			{
				_compositeEntity = value;
			}
			
		}
		
		private SimpleEntityModelValueNode _simpleEntity;
		public virtual SimpleEntityModelValueNode SimpleEntity 
		{
			get
			{
				return _simpleEntity;
			}
			protected set
			{
				_simpleEntity = value;
			}
			
		}
		
		private SimpleEntityModelValueNodeCollectionValueNode _simpleEntityList;
		public virtual SimpleEntityModelValueNodeCollectionValueNode SimpleEntityList 
		{
			get
			{
				return _simpleEntityList;
			}
			protected set
			{
				_simpleEntityList = value;
			}
			
		}
		
		private StringValueNode _spanText;
		public virtual StringValueNode SpanText 
		{
			get
			{
				return _spanText;
			}
			protected set
			{
				_spanText = value;
			}
			
		}
		
		
		

		
		/// <summary>
		/// Reads the backing fields, not the virtual properties, so an overriding property does not
		/// change what is checked; any one dirty child marks the whole model dirty.
		/// </summary>
		public override bool IsDirty 
		{
			get
			{
				return base.IsDirty || 
					_complexEntity.IsDirty || 
					_compositeEntity.IsDirty || 
					_simpleEntity.IsDirty || 
					_simpleEntityList.IsDirty || 
					_spanText.IsDirty;
			}
		}
				
		public MVCViewSpanTestsModelGenerated(MVCViewSpanTestsInitActionEnum? initAction, MVCViewSpanTestsPerspectiveEnum? initPerspective) : base()
		{
			_initAction = initAction;
			
			_enumCurrentPerspective = initPerspective;
			
			
			this.NodeId = new NodeIdentifier{ Name = "MVCViewSpanTestsModel", Owner = this};
			
			
			// Each child is created before it is added, and all five must exist before IsDirty is
			// read, since it dereferences every field.
			ComplexEntity = new ComplexEntityModelValueNode();
			AddChildNode(ComplexEntity);
			
			CompositeEntity = new CompositeEntityModelValueNode();
			AddChildNode(CompositeEntity);
			
			SimpleEntity = new SimpleEntityModelValueNode();
			AddChildNode(SimpleEntity);
			
			SimpleEntityList = new SimpleEntityModelValueNodeCollectionValueNode();
			AddChildNode(SimpleEntityList);
			
			SpanText = new StringValueNode();
			AddChildNode(SpanText);
			

			
			
			
			
			// The attached validator, as its OnValidate stands, accepts every model.
			this.Validator = new MVCViewSpanTestsModelValidator();
			
		}
		

	}
}
#pragma warning restore 1591
