/*
 * Input data for SimpleEntity get-all: a nullable GetAuditFields flag, passed to GetAll unchanged,
 * null included.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetAllBusinessTransactionInputGenerated
    {
		public Boolean? GetAuditFields { get; set; }
    }
}
