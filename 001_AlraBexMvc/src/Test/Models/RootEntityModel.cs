/*
 * Adds service operations to the root entity model and defines concrete subclasses of its
 * generated node, collection and validator types. Persist, Delete and GetById each build a request
 * that carries the current user context. Each sends the request through a TestServiceClient that
 * is disposed right after the call, and TestModelsAdapter converts between the model and the
 * service's data contracts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    [Serializable]
    public class RootEntityModel : Generated.RootEntityModelGenerated
    {
        /// <summary>
        /// IsNew decides whether the request creates or updates this entity alone. IsNew is read
        /// again after the call, so it must not change while the call runs. The first entity in the
        /// response is copied back into this model, and First throws if that list is empty.
        /// </summary>
        public void Persist() {
            var request = new CUDRootEntityRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<RootEntityCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<RootEntityCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<RootEntityUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<RootEntityUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
            }
            CUDRootEntityResponseMessage response = null;
            using (var client = new TestServiceClient())
            {
                response = client.CUDRootEntity(request);
            }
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
        /// Sends a delete request for this entity's id only; Id must hold a value. The local model
        /// itself is left unchanged.
        /// </summary>
        public void Delete()
        {
            var request = new CUDRootEntityRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var client = new TestServiceClient())
            {
                client.CUDRootEntity(request);
            }
        }

        /// <summary>
        /// Deletes any number of ids in one request; an empty sequence still sends a request, with
        /// an empty list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDRootEntityRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new TestServiceClient())
            {
                client.CUDRootEntity(request);
            }
        }

        /// <summary>
        /// Maps the query result into a fresh model instead of reusing an existing instance.
        /// </summary>
        public static RootEntityModel GetById(long id)
        {
            var request = new RootEntityGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Id = id;

            RootEntityGetByIdResponseMessage response;
            using (var client = new TestServiceClient())
            {
                response = client.RootEntityGetById(request);
            }
            return TestModelsAdapter.Transform(new RootEntityModel(), response.QueryResult);
        }
    }
    
    

    [Serializable]
    public class RootEntityModelValueNode : Generated.RootEntityModelValueNodeGenerated
    {
        #region Constructors
        public RootEntityModelValueNode() { }
        public RootEntityModelValueNode(RootEntityModel value): base(value) { }
        #endregion
    }

    [Serializable]
    public class RootEntityModelCollection : Generated.RootEntityModelCollectionGenerated
    {
        public RootEntityModelCollection()
             
        {
        }

    }

    [Serializable]
    public class RootEntityModelValueNodeCollectionValueNode : Generated.RootEntityModelValueNodeCollectionValueNodeGenerated
    {
        public RootEntityModelValueNodeCollectionValueNode()
        {
        }
    }
    
    

    /// <summary>
    /// Inherits the generated validator, which accepts every node.
    /// </summary>
    [Serializable]
    public class RootEntityModelValidator : Generated.RootEntityModelValidatorGenerated
    {
    }
}
