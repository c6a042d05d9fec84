using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models
{
		/// <summary>
	/// All the communication between the View and Controller
	///  is done Through the ViewModel.
	/// 
	/// This is used so that the full communication is clear and centralized
	///  to all the parties.
	/// 
	/// The ViewModel is a Tree like structure. All Instance of objects have
	///  an assigned identifier, unique to the current instance and tree.
	///  The unique ID is based on the node path to the root node.
	///  This means that no node can be the same in the current ViewModel.
	/// </summary>
    [Serializable]
    public class TextBoxPlaceHolderTestsModel : Generated.TextBoxPlaceHolderTestsModelGenerated
    {
        /// <summary>
        /// Create the Model Instance
        /// </summary>
        /// <param name="initAction"></param>
        /// <param name="initPerspective"></param>
        public TextBoxPlaceHolderTestsModel(TextBoxPlaceHolderTestsInitActionEnum? initAction, TextBoxPlaceHolderTestsPerspectiveEnum? initPerspective):base(initAction, initPerspective)
        {
        }

    }

    /// <summary>
    /// Value Node for the Model
    /// </summary>
    [Serializable]
    public class TextBoxPlaceHolderTestsModelValueNode : Generated.TextBoxPlaceHolderTestsModelValueNodeGenerated
    {
		/// <summary>
		/// Parameterless constructor, so the node can be created empty before a model is set, as
		/// the base class notes it must be to be instantiated.
		/// </summary>
		public TextBoxPlaceHolderTestsModelValueNode()
        {
        }
        /// <summary>
        /// Wraps an existing model instance in a value node by handing it to the base constructor;
        /// this class adds no state of its own.
        /// </summary>
        public TextBoxPlaceHolderTestsModelValueNode(TextBoxPlaceHolderTestsModel value):base(value)
        {
        }

    }

    /// <summary>
    /// A simple collection Node to hold many TextBoxPlaceHolderTestsModels
    /// </summary>
    [Serializable]
    public class TextBoxPlaceHolderTestsModelCollection : Generated.TextBoxPlaceHolderTestsModelCollectionGenerated
    {
		/// <summary>
		/// Empty constructor; the collection keeps no extra state beyond what the generated base
		/// node holds.
		/// </summary>
		public TextBoxPlaceHolderTestsModelCollection()
        {

        }

    }

    /// <summary>
    /// A collection node that can hold MVCModelNodes in a serializable format.
    ///  This is useful to Transport Lists of TextBoxPlaceHolderTestsModels
    ///  between Controller and View
    /// </summary>
    [Serializable]
    public class TextBoxPlaceHolderTestsModelValueNodeCollectionValueNode: Generated.TextBoxPlaceHolderTestsModelValueNodeCollectionValueNodeGenerated
    { 
        /// <summary>
        /// Default Constructor for a MVCModelsValueNodeCollection
        /// </summary>
		public TextBoxPlaceHolderTestsModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    ///Validator Class Implementation.
    /// </summary>
    [Serializable]
    public class TextBoxPlaceHolderTestsModelValidator : Generated.TextBoxPlaceHolderTestsModelValidatorGenerated
    {
    }
}
