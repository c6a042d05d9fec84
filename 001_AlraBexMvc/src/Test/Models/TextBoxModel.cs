namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Resources;

    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Mvc.Base.Constants;
    using Fenlalio.ReferenceData.Mvc.Base.Extensions;
    using Fenlalio.ReferenceData.Mvc.Base.Resources;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using Fenlalio.ReferenceData.Mvc.ConverterToModel;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Validator;
    using Fenlalio.ReferenceData.UIBase.Resources;
    using AlraBex.Mvc.Test.Models.Generated;

    /// <summary>
    /// Concrete text box model; both constructor arguments pass straight to the generated base,
    /// which applies the defaults.
    /// </summary>
    [Serializable]
    public class TextBoxModel : TextBoxModelGenerated
    {
        public TextBoxModel(TextBoxInitActionEnum? initAction, TextBoxPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
