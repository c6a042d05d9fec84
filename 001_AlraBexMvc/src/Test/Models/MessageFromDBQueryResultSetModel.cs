using System;
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Mvc.Test.Models 
{
    /// <summary>
    /// This class is user managed and will be created once, then subsequent script regenerations will not replace it, you can implement your own methods here
    /// </summary>
    [Serializable()]
    public partial class MessageFromDBQueryResultSetModel : MessageFromDBQueryResultSetModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Message and the validator are set up by the generated base constructor.
        /// </summary>
        public MessageFromDBQueryResultSetModel()
            : base()
        {
        }

        #endregion

    }
}
