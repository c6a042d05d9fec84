using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Generated Code - DO NOT EDIT Region

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	#region Generated Code - DO NOT EDIT

				#region ViewModel
	/// <summary>
	/// All the communication between the View and Controller
	///  is done Through this Model.
	/// </summary>
	[Serializable]
	public abstract class ViewElementsPerformanceTestsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{

		#region Generated Code - DO NOT EDIT Region - Properties
		/// <summary>
		/// Action that initialized the current ViewModel.
		/// </summary>
		public ViewElementsPerformanceTestsInitActionEnum InitAction{
			get
			{
				if(!_initAction.HasValue) { _initAction = ViewElementsPerformanceTestsInitActionEnum.Index; } 
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Perspective set to the current ViewModel.
		/// </summary>
		public ViewElementsPerformanceTestsPerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return ViewElementsPerformanceTestsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
				#region ModelProperties
		#region Value - String
		private StringValueNode _textAreaValue;
		/// <summary>
		/// TextAreaValue 
		/// </summary>


		public virtual StringValueNode TextAreaValue
		{
			get { return _textAreaValue; }
			protected set { _textAreaValue = value; }
		}

		#endregion



		#region Value - Int64
		private Int64ValueNode _totalValue;
		/// <summary>
		/// TotalValue 
		/// </summary>


		public virtual Int64ValueNode TotalValue
		{
			get { return _totalValue; }
			protected set { _totalValue = value; }
		}

		#endregion



		#region Value - Int64
		private Int64ValueNode _currentValue;
		/// <summary>
		/// CurrentValue 
		/// </summary>


		public virtual Int64ValueNode CurrentValue
		{
			get { return _currentValue; }
			protected set { _currentValue = value; }
		}

		#endregion


				#endregion
		#endregion

		#region Generated Code - DO NOT EDIT Region - Dirty

		/// <summary>
		/// Determine if this instance has changed, ie is Dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
										|| this._textAreaValue.IsDirty
										|| this._totalValue.IsDirty
										|| this._currentValue.IsDirty
									;
			}
		}
		
		#endregion

		#region Generated Code - DO NOT EDIT Region - ViewModel Instance

		private ViewElementsPerformanceTestsInitActionEnum? _initAction; 

		private ViewElementsPerformanceTestsPerspectiveEnum? _enumCurrentPerspective = default(ViewElementsPerformanceTestsPerspectiveEnum?);

		#endregion

		#region Generated Code - DO NOT EDIT Region - Constructor 

		/// <summary>
		/// Create the Model Instance
		/// </summary>
		/// <param name="initAction"></param>
		/// <param name="initPerspective"></param>
		public ViewElementsPerformanceTestsModelGenerated(ViewElementsPerformanceTestsInitActionEnum? initAction, ViewElementsPerformanceTestsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			this.NodeId = new NodeIdentifier()
			{
				Name = "ViewElementsPerformanceTestsModel",
				Owner = this
			};

					#region ViewModel
		TextAreaValue= new StringValueNode();
		this.AddChildNode(this.TextAreaValue);

		TotalValue= new Int64ValueNode();
		this.AddChildNode(this.TotalValue);

		CurrentValue= new Int64ValueNode();
		this.AddChildNode(this.CurrentValue);

				#endregion

			this.Validator = new ViewElementsPerformanceTestsModelValidator() ;
		}

		#endregion

		#endregion
	}

	#region Generated Code - DO NOT EDIT Region - ViewModel
	/// <summary>
	/// Validator so the ViewModel.
	///  Default implementation is to always return true.
	/// </summary>
	[Serializable]
	public abstract class ViewElementsPerformanceTestsModelValidatorGenerated : NodeValidator<ViewElementsPerformanceTestsModel>
	{
		/// <summary>
		/// Is Valid ?
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override bool OnValidate(ViewElementsPerformanceTestsModel node)
		{
			var result = true;

			return result;
		}



	}
	#endregion

	/// <summary>
	/// Value Node for the Model
	/// </summary>
	[Serializable]
	public abstract class ViewElementsPerformanceTestsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ViewElementsPerformanceTestsModel>
	{
		/// <summary>
		/// Create a new Value Node.
		///  Needed, so that it can be Instantied. 
		/// </summary>
		public ViewElementsPerformanceTestsModelValueNodeGenerated():base()
		{

		}

		/// <summary>
		/// Create a new Value Node.
		/// </summary>
		public ViewElementsPerformanceTestsModelValueNodeGenerated(ViewElementsPerformanceTestsModel value):base(value)
		{

		}


	}

	/// <summary>
	/// A simple collection Node
	/// </summary>
	[Serializable]
	public abstract class ViewElementsPerformanceTestsModelCollectionGenerated : NodeBase<ViewElementsPerformanceTestsModel>
	{


	}

	/// <summary>
	/// Collection Of instances of ViewElementsPerformanceTestsModel 
	/// </summary>
	[Serializable]
	public abstract class ViewElementsPerformanceTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ViewElementsPerformanceTestsModelValueNode,ViewElementsPerformanceTestsModel >
	{



	}
	#endregion
}
#endregion
