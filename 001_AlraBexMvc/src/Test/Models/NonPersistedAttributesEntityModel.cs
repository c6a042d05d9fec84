/*
 * Adds service calls to the non-persisted attributes entity model for saving, deleting and loading
 * by Id. Each call uses a CUD or get-by-id request built with the current user context and is sent
 * over a TestServiceClient that is disposed after the call. Persist chooses create or update from
 * IsNew, then passes this model and the first entity in the response to
 * TestModelsAdapter.Transform. The static Delete removes many ids in one request, and GetById
 * returns a model built from the query result.
 */
using System;
using System.Linq;
using AlraBex.Mvc.Test.Models.Generated;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Collections;

namespace AlraBex.Mvc.Test.Models 
{
    /// <summary>
    /// This class is user managed and will be created once, then subsequent script regenerations will not replace it, you can implement your own methods here
    /// </summary>
    [Serializable()]
    public partial class NonPersistedAttributesEntityModel : NonPersistedAttributesEntityModelGenerated
    {
        #region Methods

        public void Persist()
        {
            CUDNonPersistedAttributesEntityRequestMessage cudMessage = new CUDNonPersistedAttributesEntityRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // A new model goes out as a single create contract and any other as a single update
            // contract; only one of the two request lists is set.
            if (IsNew)
            {
                cudMessage.EntitiesToCreate = new CustomListDataContract<NonPersistedAttributesEntityCreateDataContract>();
                cudMessage.EntitiesToCreate.Items = new CustomList<NonPersistedAttributesEntityCreateDataContract>();
                cudMessage.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudMessage.EntitiesToUpdate = new CustomListDataContract<NonPersistedAttributesEntityUpdateDataContract>();
                cudMessage.EntitiesToUpdate.Items = new CustomList<NonPersistedAttributesEntityUpdateDataContract>();
                cudMessage.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
            }
            CUDNonPersistedAttributesEntityResponseMessage response = null;
            using (TestServiceClient client = new TestServiceClient())
            {
                response = client.CUDNonPersistedAttributesEntity(cudMessage);
            }
            // IsNew is read again to choose which response list to read, so it must not change
            // between building the request and this point. First throws InvalidOperationException
            // when that list is empty.
            if (IsNew)
            {
                // The value returned by Transform is not kept; only this instance and the first
                // created entity are passed in.
                TestModelsAdapter.Transform((AlraBex.Mvc.Test.Models.NonPersistedAttributesEntityModel)this, ((IEnumerable<AlraBex.Services.Contracts.Test.NonPersistedAttributesEntityDataContract>)(response.CreatedEntities.Items)).First<AlraBex.Services.Contracts.Test.NonPersistedAttributesEntityDataContract>());
            }
            else
            {
                TestModelsAdapter.Transform((AlraBex.Mvc.Test.Models.NonPersistedAttributesEntityModel)this, ((IEnumerable<AlraBex.Services.Contracts.Test.NonPersistedAttributesEntityDataContract>)(response.UpdatedEntities.Items)).First<AlraBex.Services.Contracts.Test.NonPersistedAttributesEntityDataContract>());
            }
        }
        public void Delete()
        {
            CUDNonPersistedAttributesEntityRequestMessage cudMessage = new CUDNonPersistedAttributesEntityRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            cudMessage.EntitiesToDelete = new CustomListDataContract<long>();
            cudMessage.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value is a nullable long whose Value throws InvalidOperationException when no Id
            // is set, so the model must already carry an Id.
            cudMessage.EntitiesToDelete.Items.Add(Id.Value.Value);
            TestServiceClient client = new TestServiceClient();
            // The response is ignored, and the finally block disposes the client whether or not
            // the call throws.
            try
            {
                client.CUDNonPersistedAttributesEntity(cudMessage);
            }
            finally
            {
                if (client != null)
                {
                    client.Dispose();
                }
            }
        }
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDNonPersistedAttributesEntityRequestMessage cudMessage = new CUDNonPersistedAttributesEntityRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            cudMessage.EntitiesToDelete = new CustomListDataContract<long>();
            cudMessage.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go into one request and one service call; an empty sequence still sends a
            // request, with no ids in it.
            cudMessage.EntitiesToDelete.Items.AddRange(ids);
            using (TestServiceClient client = new TestServiceClient())
            {
                client.CUDNonPersistedAttributesEntity(cudMessage);
            }
        }
        public static NonPersistedAttributesEntityModel GetById(long id)
        {
            NonPersistedAttributesEntityGetByIdRequestMessage getByIdMessage = new NonPersistedAttributesEntityGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            getByIdMessage.Id = id;
            NonPersistedAttributesEntityGetByIdResponseMessage response;
            using (TestServiceClient client = new TestServiceClient())
            {
                response = client.NonPersistedAttributesEntityGetById(getByIdMessage);
            }
            // The response is read as its generated base type to reach QueryResult, which
            // Transform receives along with a freshly constructed model; Transform's result is
            // what gets returned.
            return TestModelsAdapter.Transform((AlraBex.Mvc.Test.Models.NonPersistedAttributesEntityModel)(new NonPersistedAttributesEntityModel()), ((AlraBex.Services.Contracts.Test.Generated.NonPersistedAttributesEntityGetByIdResponseMessageGenerated)(response)).QueryResult);
        }
        #endregion


        #region Constructors

        public NonPersistedAttributesEntityModel()
            : base()
        {
        }

        #endregion

    }
}
