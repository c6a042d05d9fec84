/*
 * One NUnit test calls SampleBusinessTransactionWithServiceImplementationMethod with a request
 * built only from message info, with no list or other payload, and checks the response that comes
 * back.
 */
using NUnit.Framework;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Services.Contracts.Tests.BusinessTransactions
{
    [TestFixture]
    public class SampleBusinessTransactionWithServiceImplementationMethodTests
    {
        [Test]
        public void Execute()
        {
            SampleBusinessTransactionWithServiceImplementationMethodResponseMessage response = null;

            using (TestServiceClient client = new TestServiceClient())
            {
                RequestMessageInfo messageInfo = new RequestMessageInfo()
                {
                    ApplicationName = ApplicationNamesEnum.AlraBexTestingDomain,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };

                // The request carries nothing beyond message info, so the call exercises the round
                // trip with no payload.
                SampleBusinessTransactionWithServiceImplementationMethodRequestMessage request = new SampleBusinessTransactionWithServiceImplementationMethodRequestMessage(messageInfo);

                // call the service
                response = client.SampleBusinessTransactionWithServiceImplementationMethod(request);
            }

            // A non-null response is the first requirement of this test.
            Assert.IsNotNull(response);
            Assert.IsNotNull(CommonSettings.SystemUserCode, response.UserName);
            Assert.IsNotNull(CommonSettings.SystemCompanyCode, response.CompanyCode);
        }
    }
}
