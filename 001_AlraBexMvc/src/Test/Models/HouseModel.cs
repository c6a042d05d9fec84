/*
 * Adds service calls to the House model. Persist, Delete, the static Delete and GetById each build
 * a request carrying UserContext.CurrentUserContext. Each sends it through a TestServiceClient
 * that is disposed right after the call. Where a result comes back, it is mapped onto a model
 * through TestModelsAdapter. Persist chooses between create and update by IsNew. The other classes
 * are the concrete value node, collection and validator types that the model's bases refer to, and
 * they add no behaviour.
 */
using AlraBex.Mvc.Test.Models.Generated;
using AlraBex.Services.Contracts.Test;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// To add custom functionalities or methods to the EntityModel, add them here.
    /// </summary>
    [Serializable()]
    public class HouseModel : HouseModelGenerated
    {
        /// <summary>
        /// Fills exactly one of the create or update lists with this model, converted by
        /// TestModelsAdapter, and sends it through CUDHouse. The first entity of the matching
        /// response list is then copied back onto this model with Transform.
        /// </summary>
        public void Persist()
        {
            CUDHouseRequestMessage request = new CUDHouseRequestMessage(UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                // The list wrapper and its Items list are both created before Add, because Add is
                // called on Items.
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.HouseCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.HouseUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
            }

            CUDHouseResponseMessage response = null;
            // The using block disposes the client once the call returns; only the returned
            // response object is used after that.
            using (TestServiceClient client = new TestServiceClient())
            {
                response = client.CUDHouse(request);
            }

            // IsNew is read again to pick the response list that matches the request list filled
            // above. If that list comes back empty, First throws InvalidOperationException.
            if (this.IsNew)
                TestModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                TestModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());            
        }

        /// <summary>
        /// Sends a delete request for this model's Id alone. Id must hold a value, because reading
        /// Value of an empty nullable throws InvalidOperationException. The response is ignored and
        /// this model is left as it was.
        /// </summary>
        public void Delete()
        {
            CUDHouseRequestMessage request = new CUDHouseRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (TestServiceClient client = new TestServiceClient())
            {
                client.CUDHouse(request);
            }
        }

        /// <summary>
        /// Deletes several houses in one CUDHouse call by placing every id in a single delete list.
        /// An empty sequence still sends a request, with no ids in it.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDHouseRequestMessage request = new CUDHouseRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (TestServiceClient client = new TestServiceClient())
            {
                client.CUDHouse(request);
            }
        }

        /// <summary>
        /// Fetches one house by id and maps its QueryResult onto a fresh HouseModel, returning
        /// whatever Transform returns.
        /// </summary>
        public static HouseModel GetById(long id)
        {
            HouseGetByIdRequestMessage hmsg = new HouseGetByIdRequestMessage(UserContext.CurrentUserContext);
            hmsg.Id = id;

            HouseGetByIdResponseMessage hrsp;
            using (TestServiceClient client = new TestServiceClient())
            {
                hrsp = client.HouseGetById(hmsg);
            }            
            return AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(new HouseModel(), hrsp.QueryResult);
        }
    }

    /// <summary>
    /// Value node to contain a serializable type of HouseModel<br />
    /// </summary>
    [Serializable()]
    public class HouseModelValueNode : HouseModelValueNodeGenerated
    {
        public HouseModelValueNode() : base()
        {
        }

        public HouseModelValueNode(HouseModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// House This is the main collection class that will serve as a EntityModel<br />
    /// The items of the collection are HouseModel objects.
    /// ValueNode: HouseModelValueNode
    /// ValueNodeCollection: HouseModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public class HouseModelCollection : HouseModelCollectionGenerated
    {
        public HouseModelCollection() { }
    }


    /// <summary>
    /// A collection of value node items of type HouseModelValueNode<br />
    /// </summary>
    [Serializable()]
    public class HouseModelValueNodeCollectionValueNode : HouseModelValueNodeCollectionValueNodeGenerated
    {
        public HouseModelValueNodeCollectionValueNode() { }
    }

    /// <summary>
    /// Add custom validation logic to this class.
    /// </summary>
    [Serializable()]
    public class HouseModelValidator : HouseModelValidatorGenerated
    {
        /// <summary>
        /// This adds no rules, so validating a HouseModel runs only the accept-all check of its
        /// base.
        /// </summary>
        public HouseModelValidator() : base()
        {
        }
    }
}
