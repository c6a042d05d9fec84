/*
 * Concrete instance model for the data-sheet widget tests page, adding nothing to its generated
 * base.
 */
using System;
using AlraBex.Mvc.ViewElements.Models.Generated;

namespace AlraBex.Mvc.ViewElements.Models
{
    /// <summary>
    /// Non-Generated Implementation for <see cref="DataSheetWidgetTestsModel" />
    /// </summary>
    [Serializable]
    public class DataSheetWidgetTestsModel : DataSheetWidgetTestsModelGenerated
    {
        /// <summary>
        /// Both arguments go to the generated base. A null initAction later reads as Index, and a
        /// null perspective reads as Default.
        /// </summary>
        public DataSheetWidgetTestsModel(DataSheetWidgetTestsInitActionEnum? initAction, DataSheetWidgetTestsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
