/*
 * Configures flat tree test rows to stay expanded with no expand/collapse box, reusing every other
 * setting of the base test row creator.
 */
using AlraBex.Mvc.ViewElements.Controllers;
using AlraBex.Mvc.ViewElements.RowCreatorModels.FlatTree;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlraBex.Mvc.ViewElements.RowCreators.FlatTree
{
    [Serializable]
    public class FlatTreeAllwaysExpandedRowCreator : FlatTreeTestRowCreator
    {
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            // Hiding the box together with forcing expansion leaves the user no way to collapse
            // the row.
            row.Data.ShowExpandCollapseBox = (IValueWrapper<bool?>)BooleanValueWrapper.FALSE;
            row.Data.AllwaysExpanded = (IValueWrapper<bool?>)BooleanValueWrapper.TRUE;
        }
    }
}
