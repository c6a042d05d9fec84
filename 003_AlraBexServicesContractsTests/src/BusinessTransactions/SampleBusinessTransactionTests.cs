/*
 * One NUnit test calls SampleBusinessTransaction with a list holding one empty
 * RootEntityDataContract. It checks that the response returns the caller's user and company codes.
 * The request is built in the same order as in the derived-transaction test: message info,
 * request, list items, then the service call inside a using block.
 */
using NUnit.Framework;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Services.Contracts.Tests.BusinessTransactions
{
    [TestFixture]
    public class SampleBusinessTransactionTests
    {
        [Test]
        public void Execute()
        {
            SampleBusinessTransactionResponseMessage response = null;

            using (TestServiceClient client = new TestServiceClient())
            {
                RequestMessageInfo messageInfo = new RequestMessageInfo()
                {
                    ApplicationName = ApplicationNamesEnum.AlraBexTestingDomain,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };

                SampleBusinessTransactionRequestMessage request = new SampleBusinessTransactionRequestMessage(messageInfo)
                {
                    ListAttribute = new CustomListDataContract<RootEntityDataContract>()
                };
                // The list contract is created without items, so Items is assigned before the
                // entity is added.
                request.ListAttribute.Items = new CustomList<RootEntityDataContract>();

                // create a sample RootEntityDataContract
                RootEntityDataContract va1 = new RootEntityDataContract();

                // add it to the service request list
                request.ListAttribute.Items.Add(va1);

                // call the service
                response = client.SampleBusinessTransaction(request);
            }

            // Only the identity fields are checked; no context value is set or asserted in this
            // test.
            Assert.IsNotNull(response);
            Assert.AreEqual(CommonSettings.SystemUserCode, response.UserName);
            Assert.AreEqual(CommonSettings.SystemCompanyCode, response.CompanyCode);
        }
    }
}
