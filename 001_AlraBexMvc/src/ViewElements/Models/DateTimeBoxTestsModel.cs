/*
 * Concrete instance model for the date-time box tests page, adding nothing to its generated base.
 */
using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// Non-Generated Implementation for <see cref="DateTimeBoxTestsModel" />
    /// </summary>
    [Serializable]
    public class DateTimeBoxTestsModel : DateTimeBoxTestsModelGenerated
    {
        /// <summary>
        /// Both arguments go to the generated base. A null initAction later reads as Index, and a
        /// null perspective reads as Default.
        /// </summary>
        public DateTimeBoxTestsModel(DateTimeBoxTestsInitActionEnum? initAction, DateTimeBoxTestsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
