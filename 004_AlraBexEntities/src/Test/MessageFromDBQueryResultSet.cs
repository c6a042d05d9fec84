#region using directives

using System.Data;
using System.Diagnostics;
using Fenlalio.CommonLibrary.Entities;

#endregion

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Models the result of the MessageFromDB procedure: the message the database gives.
    /// </summary>
    public class MessageFromDBQueryResultSetGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity4Search, IFillable
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Message of the MessageFromDB result
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Collapsed)]
        public virtual string Message
        { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Fills this instance with data from the input source
        /// </summary>
        /// <param name="dr">input datasource</param>
        public void Fill(System.Data.IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Message")))
                Message = BaseEntity.GetString(dr, "Message");
        }

        #endregion
    }

    /// <summary>
    /// Models the result of the MessageFromDB procedure
    /// </summary>
    public class MessageFromDBQueryResultSet : MessageFromDBQueryResultSetGenerated
    {
    }
}
