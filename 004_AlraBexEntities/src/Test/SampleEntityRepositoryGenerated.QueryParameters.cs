/*
 * Search arguments for ListByDate and SampleQuery; a null or false GetAuditFields selects the
 * procedure that omits audit fields.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
    public partial class ListByDateQueryParameters : BaseEntity4Search
    { 
        /// <summary>
        /// Sent to the list procedure as the DateTime2 parameter Date.
        /// </summary>
        public DateTime? Date { get; set; }
        public ListByDateOrderParamEnum? OrderParam { get; set; }
        public bool? GetAuditFields { get; set; }
        #region Your code goes here
        #endregion Your code goes here
    }
    public partial class SampleQueryQueryParameters : BaseEntity4Search
    { 
        public bool? GetAuditFields { get; set; }
        #region Your code goes here
        #endregion Your code goes here
    }
}
