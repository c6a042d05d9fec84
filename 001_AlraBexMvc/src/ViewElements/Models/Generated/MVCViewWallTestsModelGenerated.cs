/*
 * Holds the state of one wall-tests view as a tree node with a single string child. The
 * constructor records the optional starting action and perspective, names the node, adds the child
 * and attaches a validator.
 */
#pragma warning disable 1591
#pragma warning disable 0169
namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    [Serializable()]
	abstract public partial class MVCViewWallTestsModelGenerated : MVCInstanceModelBase 
	{
		/// <summary>
		/// Null means no starting action was given; the getter then stores and returns Index.
		/// </summary>
		private MVCViewWallTestsInitActionEnum? _initAction = null;
		
		public MVCViewWallTestsInitActionEnum InitAction
		{
			get
			{
				if(!_initAction.HasValue)
				{
					_initAction = MVCViewWallTestsInitActionEnum.Index;
				}
				
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		
		private MVCViewWallTestsPerspectiveEnum? _enumCurrentPerspective = null;
		
		public MVCViewWallTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Default is returned without being stored, so the field stays null until set.
				if(!_enumCurrentPerspective.HasValue)
				{
					return MVCViewWallTestsPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;	
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private StringValueNode _dummy;
		public virtual StringValueNode Dummy 
		{
			get
			{
				return _dummy;
			}
			protected set
			{
				_dummy = value;
			}
			
		}
		
		
		

		
		/// <summary>
		/// Dirty when the base node or the one child is dirty; reads the field directly, so Dummy
		/// must be set first.
		/// </summary>
		public override bool IsDirty 
		{
			get
			{
				return base.IsDirty || 
					_dummy.IsDirty;
			}
		}
				
		public MVCViewWallTestsModelGenerated(MVCViewWallTestsInitActionEnum? initAction, MVCViewWallTestsPerspectiveEnum? initPerspective) : base()
		{
			_initAction = initAction;
			
			_enumCurrentPerspective = initPerspective;
			
			
			this.NodeId = new NodeIdentifier{ Name = "MVCViewWallTestsModel", Owner = this};
			
			
			// The child is created and added to the tree before IsDirty can be read.
			Dummy = new StringValueNode();
			AddChildNode(Dummy);
			

			
			
			
			
			// This validator, as its OnValidate stands, accepts every model.
			this.Validator = new MVCViewWallTestsModelValidator();
			
		}
		

	}
}
#pragma warning restore 1591
