/*
 * Connects the entity model to the ModelTests service. Each operation builds a request carrying
 * the current user context, calls the service client inside a disposing scope, and maps the reply
 * back through ModelTestsModelsAdapter. Persist sends either a create or an update, depending on
 * IsNew, and copies the returned entity onto this instance. Delete removes one entity or a batch
 * by Id, and GetById loads a fresh model.
 */
using System;
using System.Linq;
using AlraBex.Mvc.ModelTests.Models.Generated;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class IndexEntityModel : IndexEntityModelGenerated
    {
        public void Persist(string defaultLanguage)
        {
            // The language is stored on the model before it is transformed, so the outgoing
            // contract carries it.
            DefaultLanguage.Value = defaultLanguage;
			
            var request = new CUDIndexEntityRequestMessage(UserContext.CurrentUserContext);
            // Only one of the two lists is filled, so a single call either creates or updates this
            // entity.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<IndexEntityCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<IndexEntityCreateDataContract>();
                request.EntitiesToCreate.Items.Add(ModelTestsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<IndexEntityUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<IndexEntityUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(ModelTestsModelsAdapter.TransformToUpdate(this));
            }
            CUDIndexEntityResponseMessage response;
            
            using (var client = new ModelTestsServiceClient())
            {
                response = client.CUDIndexEntity(request);
            }
            
            // The first entity in the matching reply list is mapped back onto this instance.
            if(IsNew)
                ModelTestsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                ModelTestsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
                
        }

        public void Delete()
        {
            var request = new CUDIndexEntityRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value is a nullable long, and the second Value unwraps it.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            // The try/finally disposes the client just as the using blocks in the other methods
            // do.
            var client = new ModelTestsServiceClient();
            try
            {
                client.CUDIndexEntity(request);
            }
            finally
            {
                client?.Dispose();
            }
        }
        
        /// <summary>
        /// Sends all the ids in one request. An empty sequence sends an empty delete list.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            var request = new CUDIndexEntityRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            
            using (var client = new ModelTestsServiceClient())
            {
                client.CUDIndexEntity(request);
            }
        }
        
        public static IndexEntityModel GetById(long id)
        {            
            var request = new IndexEntityGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            IndexEntityGetByIdResponseMessage response;
            
            using (var client = new ModelTestsServiceClient())
            {
                response = client.IndexEntityGetById(request);
            }

            // Maps the query result onto a newly constructed model rather than onto an existing
            // instance.
            return ModelTestsModelsAdapter.Transform(new IndexEntityModel(), response.QueryResult);
        }
    }
}
