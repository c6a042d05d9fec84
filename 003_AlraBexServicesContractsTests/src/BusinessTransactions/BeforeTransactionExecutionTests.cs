/*
 * Two NUnit tests call the test service and check context values that come back on the response.
 * Each test fills message info from CommonSettings, attaches a list holding one empty
 * RootEntityDataContract, and calls the service inside a using block. The assertions run after the
 * client is disposed. The first test sends a context value and expects it back in processed form.
 * The second sends none and expects only the second-derived value to be filled.
 */
using NUnit.Framework;

using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Services.Contracts.Tests.BusinessTransactions
{
    [TestFixture]
    public class BeforeTransactionExecutionTests
    {
        [Test]
        public void BeforeExecuteTest01()
        {
            // The response is declared outside the using block so the assertions can read it after
            // the client is disposed.
            SampleBusinessTransactionResponseMessage response;

            using (TestServiceClient client = new TestServiceClient())
            {
                // Application, company and user codes all come from CommonSettings, and both tests
                // identify the caller with the same three values.
                RequestMessageInfo messageInfo = new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };

                // The request carries a context value and a list with one empty entity; the
                // assertion below expects that value echoed back with a prefix.
                SampleBusinessTransactionRequestMessage request = new SampleBusinessTransactionRequestMessage(messageInfo)
                {
                    SampleBusinessTransactionContextValue = "SampleCtxTestValue",
                    ListAttribute = new CustomListDataContract<RootEntityDataContract> { Items = new CustomList<RootEntityDataContract> { new RootEntityDataContract() } }
                };

                // call the service
                response = client.SampleBusinessTransaction(request);
            }

            Assert.IsNotNull(response);

            Assert.IsNotEmpty(response.SampleBusinessTransactionContextValue);

            // Exact match: for the input "SampleCtxTestValue" the response must read "Processed :
            // SampleCtxTestValue".
            Assert.AreEqual("Processed : SampleCtxTestValue", response.SampleBusinessTransactionContextValue);
        }

        [Test]
        public void BeforeExecuteTest02()
        {
            ThirdDerivedBusinessTransactionResponseMessage response;

            using (TestServiceClient client = new TestServiceClient())
            {
                RequestMessageInfo messageInfo = new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };

                // Unlike the first test, no SampleBusinessTransactionContextValue is set here,
                // only the one-item list.
                ThirdDerivedBusinessTransactionRequestMessage request = new ThirdDerivedBusinessTransactionRequestMessage(messageInfo)
                {
                    ListAttribute = new CustomListDataContract<RootEntityDataContract> { Items = new CustomList<RootEntityDataContract> { new RootEntityDataContract() } }
                };

                // call the service
                response = client.ThirdDerivedBusinessTransaction(request);
            }

            Assert.IsNotNull(response);

            // The sample context value is expected null or empty, because this request left it
            // unset.
            Assert.That(response.SampleBusinessTransactionContextValue, Is.Null.Or.Empty);

            Assert.That(response.SecondDerivedContextValue, Is.Not.Null.And.Not.Empty);

            // The second-derived value is set without any input from the request and must equal
            // the literal "SecondDerivedContextValue".
            Assert.AreEqual("SecondDerivedContextValue", response.SecondDerivedContextValue);
        }
    }
}
