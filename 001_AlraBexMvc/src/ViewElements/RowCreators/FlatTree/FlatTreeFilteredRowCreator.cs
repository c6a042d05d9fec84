/*
 * Makes each flat tree test row carry a filter key taken from its node's RowFilter, on top of the
 * base test row settings.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlraBex.Mvc.ViewElements.RowCreators.FlatTree
{
    [Serializable]
    public class FlatTreeFilteredRowCreator : FlatTreeTestRowCreator
    {
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);

            // The list has exactly one key, even when RowFilter is null or empty.
            row.Data.RowFilterKeys = new List<string>() { Tag.RowFilter };
        }
    }
}
