/*
 * Supplies the concrete types for the radio button group tests model. Unlike the other models
 * here, this model requires both enum arguments, either of which may be null, and has no
 * parameterless constructor. The remaining classes only forward their constructors.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models
{ 
    [Serializable()]
    public class RadioButtonGroupTestsModel : RadioButtonGroupTestsModelGenerated
    {
        /// <summary>
        /// Passing null for initAction makes InitAction read as Index, and passing null for
        /// initPerspective makes CurrentPerspective read as Default.
        /// </summary>
        public RadioButtonGroupTestsModel(RadioButtonGroupTestsInitActionEnum? initAction, RadioButtonGroupTestsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable()]
    public class RadioButtonGroupTestsModelValueNode : RadioButtonGroupTestsModelValueNodeGenerated
    {
        public RadioButtonGroupTestsModelValueNode() : base()
        {
        }
        public RadioButtonGroupTestsModelValueNode(RadioButtonGroupTestsModel value)
            : base(value)
        {
        }
    }
    
    [Serializable()]
    public class RadioButtonGroupTestsModelCollection : RadioButtonGroupTestsModelCollectionGenerated
    {
        public RadioButtonGroupTestsModelCollection() : base() 
        {
        }
    }
    
    [Serializable()]
    public class RadioButtonGroupTestsModelValueNodeCollectionValueNode : RadioButtonGroupTestsModelValueNodeCollectionValueNodeGenerated
    {
        public RadioButtonGroupTestsModelValueNodeCollectionValueNode() : base() 
        {
        }
    }
    /// <summary>
    /// Has no override, so the validator attached by the base constructor accepts every model.
    /// </summary>
    [Serializable()]
    public class RadioButtonGroupTestsModelValidator : RadioButtonGroupTestsModelValidatorGenerated
    {
        public RadioButtonGroupTestsModelValidator() : base() 
        {
        }
    }
}
