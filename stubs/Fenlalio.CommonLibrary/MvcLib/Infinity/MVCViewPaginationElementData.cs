// Stand-in for the framework's paging state (Fenlalio.CommonLibrary.MvcLib.Infinity.MVCViewPaginationElementData and
// Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeInfiniteScrollData): how many rows a page has,
// how many there are, how many are loaded and whether more can be fetched.
using System;
using Fenlalio.CommonLibrary.MvcLib.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.Infinity
{
    [Serializable]
    public class MVCViewPaginationElementData : IMVCViewFlatTreePagingData
    {
        public object UsePaging { get; set; }
        public int CurrentPageNumber { get; set; }
        public int PageSize { get; set; } = 10;
        public int TotalRecordsCount { get; set; }
        public bool HasMoreRecords { get; set; }
        /// <summary>The rows loaded so far.</summary>
        public int LoadedCount { get; set; }

        /// <summary>Records a fetched page of rows.</summary>
        public void PageLoaded(int rowCount)
        {
            this.LoadedCount += rowCount;
            this.CurrentPageNumber++;
            this.HasMoreRecords = rowCount > 0 && (this.TotalRecordsCount <= 0 ? this.HasMoreRecords : this.LoadedCount < this.TotalRecordsCount);
        }
    }
}

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    [Serializable]
    public class MVCViewFlatTreeInfiniteScrollData : Infinity.MVCViewPaginationElementData
    {
        /// <summary>The index of the first row of the next page.</summary>
        public int GetNextStartIndex()
        {
            return this.LoadedCount;
        }

        /// <summary>The index after the last row of the next page (never past the total).</summary>
        public int GetNextEndIndex()
        {
            int end = this.LoadedCount + this.PageSize;
            return this.TotalRecordsCount > 0 ? Math.Min(end, this.TotalRecordsCount) : end;
        }
    }
}
