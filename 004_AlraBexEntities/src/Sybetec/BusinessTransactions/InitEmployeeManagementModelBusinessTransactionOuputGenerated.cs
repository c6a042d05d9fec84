/*
 * Model for the employee management screen. The management transaction sets MatchingResult and
 * ExtraFolders, and sets SelectedFolder for the LastModified perspective. Its ExecuteInternal does
 * not assign the paging, mode and custom query members, so they stay null unless set elsewhere.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Rows from EmployeeSearch, run with the input's search parameters, including any defaults
        /// the transaction added.
        /// </summary>
        public CustomList<EmployeeSearchQueryResultSet> MatchingResult
        {
            get;
            set;
        }

        public EmployeeSearchQueryParameters SearchCriteria
        {
            get;
            set;
        }

        public bool? DisplayAdvancedParams
        {
            get;
            set;
        }

		public bool? SearchExecuted
        {
            get;
            set;
        }

        public int? PageNumber
        {
            get;
            set;
        }

        public int? StartIndex
        {
            get;
            set;
        }

        public int? EndIndex
        {
            get;
            set;
        }

        public int? CurrentPagingStyle
        {
            get;
            set;
        }

        public bool? CustomSearchMode
        {
            get;
            set;
        }

        /// <summary>
        /// Null unless the perspective is LastModified; in that case it is an in-memory folder
        /// whose Name, Label and FolderCode are all LastModified.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder
        {
            get;
            set;
        }

        /// <summary>
        /// Folders for the logged user, login company and screen code, as returned by
        /// GetFoldersByUserCode.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders
        {
            get;
            set;
        }

        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> CustomQueryResult
        {
            get;
            set;
        }

        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CustomQueryColumns
        {
            get;
            set;
        }
    }
}
