/*
 * Adds service calls to the entity model. Persist sends the model to the test service as a create
 * or an update and copies the returned entity back into it; the two Delete methods send delete
 * requests by Id. Each call builds a CUDSampleEntityRequestMessage for the current user context,
 * fills only the list that matches the operation, and disposes the TestServiceClient right after
 * the call. The file also declares the concrete value-node, collection, value-node-collection and
 * validator types, which add nothing to their bases beyond constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Dynamic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

// START USER CODE
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;

//END USER CODE

namespace AlraBex.Mvc.Test.Models
{
    #region MVC Entity Model

        

    [Serializable]
    public partial class SampleEntityModel : Generated.SampleEntityModelGenerated
    {
        #region Methods

        /// <summary>
        /// Send and read back happen in one call. The model's IsNew state decides both which
        /// request list is filled and which response list is read.
        /// </summary>
        public void Persist()
        {
            // The request starts with only the current user context; the list for the chosen
            // operation is filled below.
            CUDSampleEntityRequestMessage request = new CUDSampleEntityRequestMessage(UserContext.CurrentUserContext);

            // A new model is sent as a single-item create list built by
            // TestModelsAdapter.TransformToCreate; any other model is sent as a single-item update
            // list.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract>();

                request.EntitiesToCreate.Items.Add(TestModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract>();

                request.EntitiesToUpdate.Items.Add(TestModelsAdapter.TransformToUpdate(this));
            }

            CUDSampleEntityResponseMessage response = null;
            
            // The using block disposes the client as soon as the call returns, even if it throws.
            using (TestServiceClient service = new TestServiceClient())
            {
                response = service.CUDSampleEntity(request);
            }
            // IsNew is read again to choose the response list. First() takes the single entity
            // sent back and throws InvalidOperationException if that list is empty; Transform then
            // copies it into this model.
            if (this.IsNew)
            {
                TestModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TestModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }                
        }

        /// <summary>
        /// Deletes only this model by its Id and does not read the response.
        /// </summary>
        public void Delete()
        {

            CUDSampleEntityRequestMessage request = new CUDSampleEntityRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            // The Id value is cast to long to match the delete list's element type.
            request.EntitiesToDelete.Items.Add((long)this.Id.Value);

            using (TestServiceClient service = new TestServiceClient())
            {
                service.CUDSampleEntity(request);
            }

        }

        /// <summary>
        /// Sends every Id in ids in one request. An empty sequence still makes a service call, with
        /// an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {

            CUDSampleEntityRequestMessage request = new CUDSampleEntityRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            request.EntitiesToDelete.Items.AddRange(ids);

            using (TestServiceClient service = new TestServiceClient())
            {
                service.CUDSampleEntity(request);
            }
        }
        #endregion Methods

   
    }

    #endregion Partial MVC Entity Model Class

        
    #region MVC Entity Model Value Node

    [Serializable]
    public partial class SampleEntityModelValueNode : Generated.SampleEntityModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a node with no entity value.
        /// </summary>
        public SampleEntityModelValueNode()
        { 
        
        }

        /// <summary>
        /// Wraps the given entity model as the node's value through the base constructor.
        /// </summary>
        public SampleEntityModelValueNode(SampleEntityModel value)
            : base(value)
        {
        }

    }

    #endregion Partial MVC Entity Model Value Node Class

    #region MVC Entity Model Value Node collection

    [Serializable]
    public partial class SampleEntityModelCollection : Generated.SampleEntityModelCollectionGenerated
    {
        /// <summary>
        /// Empty constructor; all behaviour comes from the base collection type.
        /// </summary>
        public SampleEntityModelCollection()
        { 
        
        }

    }

    #endregion Partial MVC Entity Model Class

    #region MVC Entity Model Value Node Collection class

    [Serializable]
    public partial class SampleEntityModelValueNodeCollectionValueNode : Generated.SampleEntityModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Builds an empty value-node collection using the base constructor.
        /// </summary>
        public SampleEntityModelValueNodeCollectionValueNode() {
        
        }
    }
    #endregion Partial MVC Entity Model Value Node Collection Class

    #region MVC Entity Model Validator

    [Serializable]
    public partial class SampleEntityModelValidator : Generated.SampleEntityModelValidatorGenerated
    {
    }

    #endregion
}
