/*
 * Concrete by-text inner-join parameters model. Its constructor only runs the generated base,
 * which builds the text node and the validator.
 */
using System;

using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel : SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelGenerated    
    {

        #region Init Model
        public  SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel() : base()  { }
        #endregion

    }
}
