// Stand-in for the framework's paging data contract (Fenlalio.CommonLibrary.MvcLib.Paging.IMVCViewFlatTreePagingData).
namespace Fenlalio.CommonLibrary.MvcLib.Paging
{
    public interface IMVCViewFlatTreePagingData
    {
        /// <summary>Whether the rows are fetched a page at a time (a boolean wrapper).</summary>
        object UsePaging { get; set; }
        /// <summary>The page to fetch next, from 0.</summary>
        int CurrentPageNumber { get; set; }
    }
}
