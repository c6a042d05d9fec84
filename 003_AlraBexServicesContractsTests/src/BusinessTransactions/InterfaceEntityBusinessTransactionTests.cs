/*
 * One NUnit test sends a CloneBaseEntityDataContract with Id 8 and an empty aggregation list to
 * InterfaceEntityBusinessTransaction. It then inspects the clone entity returned. The assertions
 * walk down from OutputCloneEntity to AggIds.NewAggregationIds, checking each level for null
 * before the next level is read. They expect exactly one new aggregation id, equal to the input
 * entity's Id. System.Linq supplies the First call used on that list.
 */
using System.Linq;

using NUnit.Framework;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Services.Contracts.Tests.BusinessTransactions
{
    [TestFixture]
    public class InterfaceEntityBusinessTransactionTests
    {
        [Test]
        public void InterfaceAggregationTest01()
        {
            // AggIds starts as an empty AggregationListDataContract, and the test expects the
            // response to come back with it filled.
            CloneBaseEntityDataContract entity = new CloneBaseEntityDataContract()
            {
                Id = 8,
                Name = "DummyEntity",
                UniqueIdentifier = "DummyUniqueIdentifier",
                AggIds = new AggregationListDataContract()
            };

            InterfaceEntityBusinessTransactionResponseMessage InterfaceEntityBusinessTransactionResponse;

            using (TestServiceClient client = new TestServiceClient())
            {
                // test Clone types on a Base Entity
                RequestMessageInfo messageInfo = new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };

                InterfaceEntityBusinessTransactionRequestMessage request = new InterfaceEntityBusinessTransactionRequestMessage(messageInfo)
                {
                    InputCloneEntity = entity
                };

                InterfaceEntityBusinessTransactionResponse = client.InterfaceEntityBusinessTransaction(request);
            }

            // Each IsNotNull is checked before the next line reads the level below it, so a
            // missing level fails as an assertion rather than a NullReferenceException.
            Assert.IsNotNull(InterfaceEntityBusinessTransactionResponse.OutputCloneEntity);
            Assert.IsNotNull(InterfaceEntityBusinessTransactionResponse.OutputCloneEntity.AggIds);
            Assert.IsNotNull(InterfaceEntityBusinessTransactionResponse.OutputCloneEntity.AggIds.NewAggregationIds);
            Assert.IsNotEmpty(InterfaceEntityBusinessTransactionResponse.OutputCloneEntity.AggIds.NewAggregationIds);
            Assert.AreEqual(1, InterfaceEntityBusinessTransactionResponse.OutputCloneEntity.AggIds.NewAggregationIds.Count);
            // 8L is the entity's Id of 8 written as a long, so the single new aggregation id must
            // be that Id.
            Assert.AreEqual(8L, InterfaceEntityBusinessTransactionResponse.OutputCloneEntity.AggIds.NewAggregationIds.First());
        }
    }
}
