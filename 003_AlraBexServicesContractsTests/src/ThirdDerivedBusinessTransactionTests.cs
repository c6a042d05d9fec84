/*
 * Exercises the ThirdDerivedBusinessTransaction service operation end to end through a
 * TestServiceClient proxy. Each test builds a request carrying the system application, company and
 * user codes, sets the derived inputs and adds one root entity to the list. It then calls the
 * service inside a using block, so the client is disposed, and checks that the response echoes the
 * caller identity and carries the outputs the server produced. The second test also sends an
 * aggregated entity and checks that it comes back as an AggregatedEntityDataContract with its name
 * intact.
 */
namespace AlraBex.Services.Contracts.Tests
{
	using System.ServiceModel;

	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Exceptions;

	using NUnit.Framework;
	
	using AlraBex.Services.Contracts.Test;

	[TestFixture]
	public class ThirdDerivedBusinessTransactionTests
	{		
		[Test]
		public void DerivedFillsTest()
		{
			// Declared outside the using block so the asserts run after the client has been
			// disposed.
			ThirdDerivedBusinessTransactionResponseMessage responseMessage = null;
			
			using(TestServiceClient client = new TestServiceClient())
			{
				ThirdDerivedBusinessTransactionRequestMessage requestMessage = 
					new ThirdDerivedBusinessTransactionRequestMessage(
						new RequestMessageInfo()
						{
							ApplicationName = ApplicationNamesEnum.System_Administration,
							CompanyCode = CommonSettings.SystemCompanyCode,
							UserCode = CommonSettings.SystemUserCode
						});

            	// Both the list wrapper and its Items collection are assigned here, before Add is
            	// called on Items below.
            	requestMessage.ListAttribute = new CustomListDataContract<RootEntityDataContract>();
            	requestMessage.ListAttribute.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RootEntityDataContract>();
				
				//Set attributes.
				requestMessage.InputInDerived = "Client";
				requestMessage.ThirdDerivedInputAtt = "Att";

				//Instantiate Entity.
				var item = new RootEntityDataContract();
            	requestMessage.ListAttribute.Items.Add(item);

            	responseMessage = client.ThirdDerivedBusinessTransaction(requestMessage);			
			}            	
			
			//Test for response Message.
			Assert.IsNotNull(responseMessage);
			// The response must echo the user and company codes sent in the request info.
			Assert.AreEqual(CommonSettings.SystemUserCode, responseMessage.UserName);
			Assert.AreEqual(CommonSettings.SystemCompanyCode, responseMessage.CompanyCode);
			// Expects the sent "Client" value followed by "Server", so the derived input must
			// reach the server and come back modified.
			Assert.AreEqual("ClientServer", responseMessage.OutputFromDerived);
			// Expects the fixed value "ThirdOutput" rather than an echo of the "Att" input.
			Assert.AreEqual("ThirdOutput", responseMessage.ThirdDerivedOutputAtt);
		}
		
        [Test]
		public void InterfaceArgumentObject()
		{
			ThirdDerivedBusinessTransactionResponseMessage responseMessage = null;
			
			using(TestServiceClient client = new TestServiceClient())
			{
				ThirdDerivedBusinessTransactionRequestMessage requestMessage = 
					new ThirdDerivedBusinessTransactionRequestMessage(
						new RequestMessageInfo()
						{
							ApplicationName = ApplicationNamesEnum.System_Administration,
							CompanyCode = CommonSettings.SystemCompanyCode,
							UserCode = CommonSettings.SystemUserCode
						});

            	requestMessage.ListAttribute = new CustomListDataContract<RootEntityDataContract>();
            	requestMessage.ListAttribute.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RootEntityDataContract>();
				
				//Set attributes.
				requestMessage.InputInDerived = "Client";
				requestMessage.ThirdDerivedInputAtt = "Att";

				//Instantiate Entity.
				requestMessage.AggEntity = new AggregatedEntityDataContract { Name = "AggEnt" };
				
				var item = new RootEntityDataContract();
            	requestMessage.ListAttribute.Items.Add(item);

            	responseMessage = client.ThirdDerivedBusinessTransaction(requestMessage);			
			}            	
			
			//Test for response Message.
			Assert.IsNotNull(responseMessage);
			Assert.AreEqual(CommonSettings.SystemUserCode, responseMessage.UserName);
			Assert.AreEqual(CommonSettings.SystemCompanyCode, responseMessage.CompanyCode);
			Assert.AreEqual("ClientServer", responseMessage.OutputFromDerived);
			Assert.AreEqual("ThirdOutput", responseMessage.ThirdDerivedOutputAtt);
			Assert.IsNotNull(responseMessage.AggEntity);
			// Checked before the as cast below, so entity cannot be null when its Name is read.
			Assert.IsTrue(responseMessage.AggEntity is AggregatedEntityDataContract);
			{
				AggregatedEntityDataContract entity = responseMessage.AggEntity as AggregatedEntityDataContract;
				// The name set by the client must survive the round trip.
				Assert.AreEqual("AggEnt", entity.Name);
			}

		}
	}
}
