using System;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models 
{
    /// <summary>
    /// This class is user managed and will be created once, then subsequent script regenerations will not replace it, you can implement your own validation rules here
    /// </summary>
    [Serializable()]
    public partial class MessageFromDBQueryResultSetModelValidator : MessageFromDBQueryResultSetModelValidatorGenerated
    {
        #region Methods

        #endregion
    }
}
