using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlraBex.Mvc.ViewElements.RowCreatorModels.FlatTree
{
    /// <summary>
    /// Test Class
    /// </summary>
    [Serializable]
    public class FlatTreeTestHeaderNode : IMVCViewFlatTreeNode
    {
		#region IMVCViewFlatTreeNode Implementation

        #region UniqueCode
        /// <summary>
        /// UniqueCode for the item
        /// </summary>
        public String UniqueCode { get; set; }
        #endregion

        /// <summary>
        /// Return the current node unique code.
        /// </summary>
        /// <returns></returns>
        public string GetFlatTreeUniqueCode()
        {
            // The prefix keeps a header's code apart from a row node that has the same UniqueCode,
            // for example "A" gives "Header_A".
            return "Header_" + UniqueCode;
        }

        #endregion

    }

    /// <summary>
    /// Test Class
    /// </summary>
    [Serializable]
    public class FlatTreeTestNode : IMVCViewFlatTreeNode
    {
		#region IMVCViewFlatTreeNode Implementation

        #region RowFilter
        /// <summary>
        /// Row Filter
        /// </summary>
        public String RowFilter { get; set; }
        #endregion

        #region UniqueCode
        /// <summary>
        /// UniqueCode for the item
        /// </summary>
        public String UniqueCode { get; set; }
        #endregion

		#region Childs
		/// <summary>
		/// Starts as an empty list, so a leaf node never has a null Childs unless the setter
		/// replaces it.
		/// </summary>
		private CustomList<FlatTreeTestNode> _childs = new CustomList<FlatTreeTestNode>();
		/// <summary>
		/// Lets us get all the children for this tree node.
		/// </summary>
		public CustomList<FlatTreeTestNode> Childs
		{
			get { return _childs; }
			set { _childs = value; }
		}
		#endregion

        /// <summary>
        /// Return the current node unique code.
        /// </summary>
        /// <returns></returns>
        public string GetFlatTreeUniqueCode()
        {
            // Row nodes return UniqueCode unchanged, so codes are distinct only if the
            // constructor's path naming is kept.
            return UniqueCode;
        }

        #endregion

        public int Depth;

        public FlatTreeTestNode()
        {

        }

        /// <summary>
        /// Builds a full tree of childRowsCount children per level, going down depth levels. For
        /// example, ("R", 2, 2) gives children R_0 and R_1, and grandchildren R_0_0 to R_1_1, which
        /// is 6 nodes below the root. The node count grows as childRowsCount to the power of depth.
        /// </summary>
        public FlatTreeTestNode(string uniqueCode, int childRowsCount, int depth)
        {
            UniqueCode = uniqueCode;
            Depth = depth;
            // With a depth of zero or less, the node stays a leaf, and childRowsCount is ignored.
            if (depth > 0)
            {
                for (int i = 0; i < childRowsCount; i++)
                {
                    // Each child appends its index to the parent's code, so every code in the tree
                    // is unique.
                    _childs.Add(new FlatTreeTestNode(uniqueCode + "_" + i, childRowsCount, depth - 1));
                }
            }

        }
    }
}
