using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
    // ---------------------------------------- //
    //    This code was auto generated.  v6.14  //
    // ---------------------------------------- //

    /// <summary>
    /// The base implementation for the <see cref="DateTimeBoxTestsModelValueNode" />.
    /// </summary>
    [Serializable]
    public abstract class DateTimeBoxTestsModelValueNodeGenerated : MVCModelValueNodeBase<DateTimeBoxTestsModel>
    {
        #region Constructors (2)

        /// <summary>
        /// Value node with no model attached.
        /// </summary>
        public DateTimeBoxTestsModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Value node wrapping the given model.
        /// </summary>
        public DateTimeBoxTestsModelValueNodeGenerated(DateTimeBoxTestsModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
