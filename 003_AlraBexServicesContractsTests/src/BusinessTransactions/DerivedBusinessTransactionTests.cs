/*
 * One NUnit test calls DerivedBusinessTransaction with a one-item root entity list and the input
 * string "Client". It checks that the response echoes the caller's user and company codes and
 * carries "ClientServer" in OutputFromDerived.
 */
using NUnit.Framework;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Services.Contracts.Tests.BusinessTransactions
{
    [TestFixture]
    public class DerivedBusinessTransactionTests
    {
        [Test]
        public void Execute()
        {
            DerivedBusinessTransactionResponseMessage response = null;

            using (TestServiceClient client = new TestServiceClient())
            {
                // ApplicationName here is ApplicationNamesEnum.AlraBexTestingDomain, not
                // CommonSettings.ApplicationName as in the before-execution tests.
                RequestMessageInfo messageInfo = new RequestMessageInfo()
                {
                    ApplicationName = ApplicationNamesEnum.AlraBexTestingDomain,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };

                DerivedBusinessTransactionRequestMessage request = new DerivedBusinessTransactionRequestMessage(messageInfo)
                {
                    ListAttribute = new CustomListDataContract<RootEntityDataContract>(),
                    InputInDerived = "Client"
                };
                // The list contract is created in the initializer without items, so Items is
                // assigned here before the Add below uses it.
                request.ListAttribute.Items = new CustomList<RootEntityDataContract>();

                // create a sample RootEntityDataContract
                RootEntityDataContract va1 = new RootEntityDataContract();

                // add it to the service request list
                request.ListAttribute.Items.Add(va1);

                // call the service
                response = client.DerivedBusinessTransaction(request);
            }

            Assert.IsNotNull(response);
            // UserName and CompanyCode must match the codes sent in message info.
            Assert.AreEqual(CommonSettings.SystemUserCode, response.UserName);
            Assert.AreEqual(CommonSettings.SystemCompanyCode, response.CompanyCode);
            // For the input "Client" the expected output is "ClientServer", which is the input
            // with "Server" appended.
            Assert.AreEqual("ClientServer", response.OutputFromDerived);
        }
    }
}
