using System;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlraBex.Mvc.ViewElements.RowCreatorModels.Wall
{
    /// <summary>
    /// View Model to Test the Flat Tree View.
    /// </summary>
    [Serializable]
    public class MVCViewWallTestRowModel : IMVCViewFlatTreeNode
    {

        #region Childs

        private int _childRows;
        /// <summary>
        /// The number of Child Rows to Add
        /// </summary>
        public int ChildRows
        {
            get { return _childRows; }
            set { _childRows = value; }
        }

        #endregion


        /// <summary>
        /// Identifier for the item
        /// </summary>
        public String RowIdentifier { get; set; }

        /// <summary>
        /// Display text for the row, for example RowIdentifier "3" gives "Wall Row : 3".
        /// </summary>
        public String RowText
        {
            get
            {
                return "Wall Row : " + RowIdentifier;
            }
        }

        /// <summary>
        /// Prefixed form of RowIdentifier, for example "3" gives "Row_3". A null RowIdentifier
        /// gives just "Row_".
        /// </summary>
        public String Identifier
        {
            get
            {
                return "Row_" + RowIdentifier;
            }
        }

        /// <summary>
        /// The flat-tree code is the prefixed identifier, so two rows with equal RowIdentifier get
        /// the same code.
        /// </summary>
        public string GetFlatTreeUniqueCode()
        {
            return Identifier;
        }

    }


}
