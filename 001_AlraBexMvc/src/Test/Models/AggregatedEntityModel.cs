/*
 * Saves and deletes AggregatedEntityModel instances through TestServiceClient. Each operation
 * builds a CUDAggregatedEntityRequestMessage under the current user context and fills one of its
 * create, update or delete lists. It then sends that message in a single CUDAggregatedEntity call.
 * Persist also copies the entity returned by the service back into this instance.
 */
using System.Collections.Generic;
using System.Linq;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// AggregatedEntityModel class implementation.
	/// </summary>
	[System.Serializable]
	public class AggregatedEntityModel : AlraBex.Mvc.Test.Models.Generated.AggregatedEntityModelGenerated
	{
		/// <summary>
		/// Persists the entity into the database table.
		/// </summary>
		public void Persist()
		{
			CUDAggregatedEntityRequestMessage request = new CUDAggregatedEntityRequestMessage(UserContext.CurrentUserContext);
			// IsNew picks which list gets the single transformed entity; only one of the create
			// and update lists is filled.
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<AggregatedEntityCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<AggregatedEntityCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<AggregatedEntityUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<AggregatedEntityUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
			}

			CUDAggregatedEntityResponseMessage response = null;
			// The using block disposes the client right after the one call.
			using (TestServiceClient client = new TestServiceClient())
			{
				response = client.CUDAggregatedEntity(request);
			}
			// IsNew is checked again so the response list that is read matches the request list;
			// First throws if that list is empty.
			if (IsNew)
			{
				TestModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				TestModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Deletes the entity from the database table.
		/// </summary>
		public void Delete()
		{
			CUDAggregatedEntityRequestMessage request = new CUDAggregatedEntityRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// Id.Value.Value unwraps two levels, so a model without an Id value cannot be deleted
			// this way.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			using (TestServiceClient client = new TestServiceClient())
			{
				client.CUDAggregatedEntity(request);
			}
		}

        /// <summary>
        /// Deletes entities identified with list of primary keys from the database table.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
			CUDAggregatedEntityRequestMessage request = new CUDAggregatedEntityRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// All ids go in one request; an empty sequence still sends a request with no ids.
			request.EntitiesToDelete.Items.AddRange(ids);
			using (TestServiceClient client = new TestServiceClient())
			{
				client.CUDAggregatedEntity(request);
			}
        }
	}
}
