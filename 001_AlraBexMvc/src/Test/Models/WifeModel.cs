/*
 * Sends a wife's create, update or delete requests to a test service and copies the service's
 * reply back into the model. `Persist` picks create or update from `IsNew`, builds a one-item
 * request with the current user context and then overwrites this model from the first returned
 * entity. The two `Delete` methods send delete requests by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    	/// <summary>
	/// Represent WifeModel request model class.
	/// </summary>
	[Serializable]
	public class WifeModel : Generated.WifeModelGenerated
	{
		#region CUD - Persist, Edit and Delete

		public void Persist()
        {
            CUDWifeRequestMessage request = new CUDWifeRequestMessage(UserContext.CurrentUserContext);

            // New entities go in the create list and existing ones in the update list, each with
            // exactly one item.
            if (IsNew)
            {
				request.EntitiesToCreate = new CustomListDataContract<WifeCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<WifeCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
			}
            else
            {
				request.EntitiesToUpdate = new CustomListDataContract<WifeUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<WifeUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
			}
            
            CUDWifeResponseMessage response;

            // The client is disposed as soon as the call returns, before the response is applied.
            using (var client = new TestServiceClient())
            {
                response = client.CUDWife(request);
            }

			if (IsNew)
			{
				// The first returned entity is copied back into this model; `First` throws
				// `InvalidOperationException` if the response list is empty.
				TestModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
			    TestModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
        }
        
        public void Delete()
        {
            CUDWifeRequestMessage message = new CUDWifeRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new CustomListDataContract<long>();
			message.EntitiesToDelete.Items = new CustomList<long>();
			// `Id.Value.Value` throws `InvalidOperationException` when the id is null.
			message.EntitiesToDelete.Items.Add(this.Id.Value.Value); 

            TestServiceClient client = new TestServiceClient();
            try
            {
                client.CUDWife(message);
            }
            finally
            {
                if (client != null) client.Dispose();
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDWifeRequestMessage message = new CUDWifeRequestMessage(UserContext.CurrentUserContext);
            
            message.EntitiesToDelete = new CustomListDataContract<long>();
			message.EntitiesToDelete.Items = new CustomList<long>();
			// An empty `ids` sequence still sends a request with an empty delete list.
			message.EntitiesToDelete.Items.AddRange(ids);

			using (var client = new TestServiceClient())
            {
                client.CUDWife(message);
            }
        }
        #endregion
    }
}
