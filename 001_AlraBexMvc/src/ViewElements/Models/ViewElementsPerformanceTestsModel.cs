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
    public class ViewElementsPerformanceTestsModel : Generated.ViewElementsPerformanceTestsModelGenerated
    {
        /// <summary>
        /// Create the Model Instance
        /// </summary>
        /// <param name="initAction"></param>
        /// <param name="initPerspective"></param>
        public ViewElementsPerformanceTestsModel(ViewElementsPerformanceTestsInitActionEnum? initAction, ViewElementsPerformanceTestsPerspectiveEnum? initPerspective):base(initAction, initPerspective)
        {
        }

    }

    /// <summary>
    /// Value Node for the Model
    /// </summary>
    [Serializable]
    public class ViewElementsPerformanceTestsModelValueNode : Generated.ViewElementsPerformanceTestsModelValueNodeGenerated
    {
		/// <summary>
		/// Parameterless constructor, so the node can be created empty before a model is set, as
		/// the base class notes it must be to be instantiated.
		/// </summary>
		public ViewElementsPerformanceTestsModelValueNode()
        {
        }
        /// <summary>
        /// Wraps an existing model instance in a value node by handing it to the base constructor;
        /// this class adds no state of its own.
        /// </summary>
        public ViewElementsPerformanceTestsModelValueNode(ViewElementsPerformanceTestsModel value):base(value)
        {
        }

    }

    /// <summary>
    /// A simple collection Node to hold many ViewElementsPerformanceTestsModels
    /// </summary>
    [Serializable]
    public class ViewElementsPerformanceTestsModelCollection : Generated.ViewElementsPerformanceTestsModelCollectionGenerated
    {
		/// <summary>
		/// Empty constructor; the collection keeps no extra state beyond what the generated base
		/// node holds.
		/// </summary>
		public ViewElementsPerformanceTestsModelCollection()
        {

        }

    }

    /// <summary>
    /// A collection node that can hold MVCModelNodes in a serializable format.
    ///  This is useful to Transport Lists of ViewElementsPerformanceTestsModels
    ///  between Controller and View
    /// </summary>
    [Serializable]
    public class ViewElementsPerformanceTestsModelValueNodeCollectionValueNode: Generated.ViewElementsPerformanceTestsModelValueNodeCollectionValueNodeGenerated
    { 
        /// <summary>
        /// Default Constructor for a MVCModelsValueNodeCollection
        /// </summary>
		public ViewElementsPerformanceTestsModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    ///Validator Class Implementation.
    /// </summary>
    [Serializable]
    public class ViewElementsPerformanceTestsModelValidator : Generated.ViewElementsPerformanceTestsModelValidatorGenerated
    {
    }
}
