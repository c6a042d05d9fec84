using System;

using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    //Editable Custom Validator for Model
    [Serializable]
    public class SimpleGen2EntityIndexByTextQueryParametersModelValidator : SimpleGen2EntityIndexByTextQueryParametersModelValidatorGenerated
    {  
    }
}
