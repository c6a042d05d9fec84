/*
 * Adds service operations to the husband model. Persist sends the model through the test service's
 * combined create, update and delete call, choosing create or update by IsNew, then copies the
 * returned entity back into this model. Both Delete overloads send only ids and ignore the
 * response. Every call builds a request with the current user context and disposes its service
 * client after the single call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlraBex.Services.Contracts.Test;
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlraBex.Mvc.Test.Models
{
		[Serializable]
    public class HusbandModel : HusbandModelGenerated
    {
        #region Operations
        /// <summary>
        /// Creates and persists the entity using the CUD service.
        /// </summary>
        public void Persist()
        {
            var requestMessage = new CUDHusbandRequestMessage(UserContext.CurrentUserContext);

            // The request carries exactly one entity, in either the create list or the update
            // list; IsNew is read again after the call to choose which response list to read, so
            // both reads must agree.
            if (this.IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<HusbandCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HusbandCreateDataContract>();
                requestMessage.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<HusbandUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HusbandUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
            }
         
            CUDHusbandResponseMessage responseMessage = null;
            // The using block disposes the client even if the call throws, and in that case
            // nothing is transformed back into the model.
            using (TestServiceClient client = new TestServiceClient())  
            {
                responseMessage = client.CUDHusband(requestMessage);
            }

            if (this.IsNew)
            {
                // First() throws InvalidOperationException if the service returns no created
                // entity; otherwise the first returned entity's data is written into this
                // instance.
                TestModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
            else
            {
                TestModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the current instance using the CUD service.
        /// </summary>
        public void Delete()
        {
            var requestMessage = new CUDHusbandRequestMessage(UserContext.CurrentUserContext);

            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value throws InvalidOperationException when the model has no Id, so a model
            // without an Id cannot be deleted this way.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (TestServiceClient client = new TestServiceClient())
            {
                client.CUDHusband(requestMessage);
            }
        }

        /// <summary>
        /// Deletes the entities with the specified Ids using the CUD service.
        /// </summary>
        /// <param name="ids">The Ids of the entities that will be deleted.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            var requestMessage = new CUDHusbandRequestMessage(UserContext.CurrentUserContext);

            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go out in one request; an empty sequence still sends a request, with nothing
            // to delete.
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (TestServiceClient client = new TestServiceClient())
            {
                client.CUDHusband(requestMessage);
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModel"/> class.
        /// </summary>
        public HusbandModel()
        {

        }
        #endregion
    }
}
