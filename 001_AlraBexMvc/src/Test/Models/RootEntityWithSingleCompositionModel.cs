/*
 * Adds service persistence to the model of a root entity that has a single child and a child list,
 * and defines concrete subclasses of its generated node, collection and validator types. Every
 * operation builds a request that carries the current user context and sends it through a
 * TestServiceClient disposed after one call. TestModelsAdapter turns the model into create or
 * update contracts and maps returned contracts back into a model. Persist, Delete and GetById need
 * no prior setup beyond a valid user context.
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
    public class RootEntityWithSingleCompositionModel : Generated.RootEntityWithSingleCompositionModelGenerated
    {
        /// <summary>
        /// Sends either a create or an update request holding only this entity, depending on IsNew.
        /// After the call, the first entity the service returns overwrites this model's values, so
        /// ids assigned by the server replace local ones. First throws if the returned list is
        /// empty.
        /// </summary>
        public void Persist() {
            var request = new CUDRootEntityWithSingleCompositionRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<RootEntityWithSingleCompositionCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<RootEntityWithSingleCompositionCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<RootEntityWithSingleCompositionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<RootEntityWithSingleCompositionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
            }
            CUDRootEntityWithSingleCompositionResponseMessage response = null;
            using (var client = new TestServiceClient())
            {
                response = client.CUDRootEntityWithSingleComposition(request);
            }
            // IsNew is read a second time here, so the branch must match the one that built the
            // request.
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
        /// Deletes only this entity by id, so Id must hold a value; the in-memory model is not
        /// modified.
        /// </summary>
        public void Delete()
        {
            var request = new CUDRootEntityWithSingleCompositionRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var client = new TestServiceClient())
            {
                client.CUDRootEntityWithSingleComposition(request);
            }
        }

        /// <summary>
        /// Sends every given id in a single delete request; an empty sequence results in a request
        /// with an empty list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDRootEntityWithSingleCompositionRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new TestServiceClient())
            {
                client.CUDRootEntityWithSingleComposition(request);
            }
        }

        /// <summary>
        /// Builds the result into a new model, so the returned instance shares nothing with any
        /// existing one.
        /// </summary>
        public static RootEntityWithSingleCompositionModel GetById(long id)
        {
            var request = new RootEntityWithSingleCompositionGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Id = id;

            RootEntityWithSingleCompositionGetByIdResponseMessage response;
            using (var client = new TestServiceClient())
            {
                response = client.RootEntityWithSingleCompositionGetById(request);
            }
            return TestModelsAdapter.Transform(new RootEntityWithSingleCompositionModel(), response.QueryResult);
        }
    }
    
    

    [Serializable]
    public class RootEntityWithSingleCompositionModelValueNode : Generated.RootEntityWithSingleCompositionModelValueNodeGenerated
    {
        #region Constructors
        public RootEntityWithSingleCompositionModelValueNode() { }
        public RootEntityWithSingleCompositionModelValueNode(RootEntityWithSingleCompositionModel value): base(value) { }
        #endregion
    }

    [Serializable]
    public class RootEntityWithSingleCompositionModelCollection : Generated.RootEntityWithSingleCompositionModelCollectionGenerated
    {
        public RootEntityWithSingleCompositionModelCollection()
             
        {
        }

    }

    [Serializable]
    public class RootEntityWithSingleCompositionModelValueNodeCollectionValueNode : Generated.RootEntityWithSingleCompositionModelValueNodeCollectionValueNodeGenerated
    {
        public RootEntityWithSingleCompositionModelValueNodeCollectionValueNode()
        {
        }
    }
    
    

    /// <summary>
    /// Adds no rules, so the generated OnValidate, which returns true, decides.
    /// </summary>
    [Serializable]
    public class RootEntityWithSingleCompositionModelValidator : Generated.RootEntityWithSingleCompositionModelValidatorGenerated
    {
    }
}
