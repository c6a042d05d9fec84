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
	public abstract class TextBoxPlaceHolderTestsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{

		#region Generated Code - DO NOT EDIT Region - Properties
		/// <summary>
		/// Action that initialized the current ViewModel.
		/// </summary>
		public TextBoxPlaceHolderTestsInitActionEnum InitAction{
			get
			{
				if(!_initAction.HasValue) { _initAction = TextBoxPlaceHolderTestsInitActionEnum.Index; } 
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
		public TextBoxPlaceHolderTestsPerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return TextBoxPlaceHolderTestsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
				#region ModelProperties
		#region Value - Int32
		private Int32ValueNode _numericBoxValue;
		/// <summary>
		/// NumericBoxValue 
		/// </summary>


		public virtual Int32ValueNode NumericBoxValue
		{
			get { return _numericBoxValue; }
			protected set { _numericBoxValue = value; }
		}

		#endregion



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



		#region Value - String
		private StringValueNode _textBoxValue;
		/// <summary>
		/// TextBoxValue 
		/// </summary>


		public virtual StringValueNode TextBoxValue
		{
			get { return _textBoxValue; }
			protected set { _textBoxValue = value; }
		}

		#endregion



		#region Value - String
		private StringValueNode _passwordTextBoxValue;
		/// <summary>
		/// PasswordTextBoxValue 
		/// </summary>


		public virtual StringValueNode PasswordTextBoxValue
		{
			get { return _passwordTextBoxValue; }
			protected set { _passwordTextBoxValue = value; }
		}

		#endregion



		#region Value - Int32
		private Int32ValueNode _readOnlyNumericBoxValue;
		/// <summary>
		/// ReadOnlyNumericBoxValue 
		/// </summary>


		public virtual Int32ValueNode ReadOnlyNumericBoxValue
		{
			get { return _readOnlyNumericBoxValue; }
			protected set { _readOnlyNumericBoxValue = value; }
		}

		#endregion



		#region Value - String
		private StringValueNode _readOnlyTextAreaValue;
		/// <summary>
		/// ReadOnlyTextAreaValue 
		/// </summary>


		public virtual StringValueNode ReadOnlyTextAreaValue
		{
			get { return _readOnlyTextAreaValue; }
			protected set { _readOnlyTextAreaValue = value; }
		}

		#endregion



		#region Value - String
		private StringValueNode _readOnlyTextBoxValue;
		/// <summary>
		/// ReadOnlyTextBoxValue 
		/// </summary>


		public virtual StringValueNode ReadOnlyTextBoxValue
		{
			get { return _readOnlyTextBoxValue; }
			protected set { _readOnlyTextBoxValue = value; }
		}

		#endregion



		#region Value - String
		private StringValueNode _readOnlyPasswordTextBoxValue;
		/// <summary>
		/// ReadOnlyPasswordTextBoxValue 
		/// </summary>


		public virtual StringValueNode ReadOnlyPasswordTextBoxValue
		{
			get { return _readOnlyPasswordTextBoxValue; }
			protected set { _readOnlyPasswordTextBoxValue = value; }
		}

		#endregion



		#region Value - Int32
		private Int32ValueNode _viewModelNumericBoxValue;
		/// <summary>
		/// ViewModelNumericBoxValue 
		/// </summary>


		public virtual Int32ValueNode ViewModelNumericBoxValue
		{
			get { return _viewModelNumericBoxValue; }
			protected set { _viewModelNumericBoxValue = value; }
		}

		#endregion



		#region Value - String
		private StringValueNode _viewModelTextAreaValue;
		/// <summary>
		/// ViewModelTextAreaValue 
		/// </summary>


		public virtual StringValueNode ViewModelTextAreaValue
		{
			get { return _viewModelTextAreaValue; }
			protected set { _viewModelTextAreaValue = value; }
		}

		#endregion



		#region Value - String
		private StringValueNode _viewModelTextBoxValue;
		/// <summary>
		/// ViewModelTextBoxValue 
		/// </summary>


		public virtual StringValueNode ViewModelTextBoxValue
		{
			get { return _viewModelTextBoxValue; }
			protected set { _viewModelTextBoxValue = value; }
		}

		#endregion



		#region Value - String
		private StringValueNode _viewModelPasswordValue;
		/// <summary>
		/// ViewModelPasswordValue 
		/// </summary>


		public virtual StringValueNode ViewModelPasswordValue
		{
			get { return _viewModelPasswordValue; }
			protected set { _viewModelPasswordValue = value; }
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
										|| this._numericBoxValue.IsDirty
										|| this._textAreaValue.IsDirty
										|| this._textBoxValue.IsDirty
										|| this._passwordTextBoxValue.IsDirty
										|| this._readOnlyNumericBoxValue.IsDirty
										|| this._readOnlyTextAreaValue.IsDirty
										|| this._readOnlyTextBoxValue.IsDirty
										|| this._readOnlyPasswordTextBoxValue.IsDirty
										|| this._viewModelNumericBoxValue.IsDirty
										|| this._viewModelTextAreaValue.IsDirty
										|| this._viewModelTextBoxValue.IsDirty
										|| this._viewModelPasswordValue.IsDirty
									;
			}
		}
		
		#endregion

		#region Generated Code - DO NOT EDIT Region - ViewModel Instance

		private TextBoxPlaceHolderTestsInitActionEnum? _initAction; 

		private TextBoxPlaceHolderTestsPerspectiveEnum? _enumCurrentPerspective = default(TextBoxPlaceHolderTestsPerspectiveEnum?);

		#endregion

		#region Generated Code - DO NOT EDIT Region - Constructor 

		/// <summary>
		/// Create the Model Instance
		/// </summary>
		/// <param name="initAction"></param>
		/// <param name="initPerspective"></param>
		public TextBoxPlaceHolderTestsModelGenerated(TextBoxPlaceHolderTestsInitActionEnum? initAction, TextBoxPlaceHolderTestsPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			this.NodeId = new NodeIdentifier()
			{
				Name = "TextBoxPlaceHolderTestsModel",
				Owner = this
			};

					#region ViewModel
		NumericBoxValue= new Int32ValueNode();
		this.AddChildNode(this.NumericBoxValue);

		TextAreaValue= new StringValueNode();
		this.AddChildNode(this.TextAreaValue);

		TextBoxValue= new StringValueNode();
		this.AddChildNode(this.TextBoxValue);

		PasswordTextBoxValue= new StringValueNode();
		this.AddChildNode(this.PasswordTextBoxValue);

		ReadOnlyNumericBoxValue= new Int32ValueNode();
		this.AddChildNode(this.ReadOnlyNumericBoxValue);

		ReadOnlyTextAreaValue= new StringValueNode();
		this.AddChildNode(this.ReadOnlyTextAreaValue);

		ReadOnlyTextBoxValue= new StringValueNode();
		this.AddChildNode(this.ReadOnlyTextBoxValue);

		ReadOnlyPasswordTextBoxValue= new StringValueNode();
		this.AddChildNode(this.ReadOnlyPasswordTextBoxValue);

		ViewModelNumericBoxValue= new Int32ValueNode();
		this.AddChildNode(this.ViewModelNumericBoxValue);

		ViewModelTextAreaValue= new StringValueNode();
		this.AddChildNode(this.ViewModelTextAreaValue);

		ViewModelTextBoxValue= new StringValueNode();
		this.AddChildNode(this.ViewModelTextBoxValue);

		ViewModelPasswordValue= new StringValueNode();
		this.AddChildNode(this.ViewModelPasswordValue);

				#endregion

			this.Validator = new TextBoxPlaceHolderTestsModelValidator() ;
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
	public abstract class TextBoxPlaceHolderTestsModelValidatorGenerated : NodeValidator<TextBoxPlaceHolderTestsModel>
	{
		/// <summary>
		/// Is Valid ?
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		protected override bool OnValidate(TextBoxPlaceHolderTestsModel node)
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
	public abstract class TextBoxPlaceHolderTestsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<TextBoxPlaceHolderTestsModel>
	{
		/// <summary>
		/// Create a new Value Node.
		///  Needed, so that it can be Instantied. 
		/// </summary>
		public TextBoxPlaceHolderTestsModelValueNodeGenerated():base()
		{

		}

		/// <summary>
		/// Create a new Value Node.
		/// </summary>
		public TextBoxPlaceHolderTestsModelValueNodeGenerated(TextBoxPlaceHolderTestsModel value):base(value)
		{

		}


	}

	/// <summary>
	/// A simple collection Node
	/// </summary>
	[Serializable]
	public abstract class TextBoxPlaceHolderTestsModelCollectionGenerated : NodeBase<TextBoxPlaceHolderTestsModel>
	{


	}

	/// <summary>
	/// Collection Of instances of TextBoxPlaceHolderTestsModel 
	/// </summary>
	[Serializable]
	public abstract class TextBoxPlaceHolderTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TextBoxPlaceHolderTestsModelValueNode,TextBoxPlaceHolderTestsModel >
	{



	}
	#endregion
}
#endregion
