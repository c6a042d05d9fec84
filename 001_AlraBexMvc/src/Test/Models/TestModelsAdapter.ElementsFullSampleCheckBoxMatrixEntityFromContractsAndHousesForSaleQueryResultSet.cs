using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Class for adapting model objects to DTO and vice versa.
    /// </summary>
    public static partial class TestModelsAdapter
    {
        #region ElementsFullSampleCheckBoxMatrixEntityModel
        /// <summary>
        /// Fills <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model instance with values from <see cref="ElementsFullSampleCheckBoxMatrixEntityDataContract"/> DataContract instance
        /// </summary>
        /// <param name="model">Reference to an instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class.</param>
        /// <param name="dc">Reference to an instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityDataContract"/> class.</param>
        /// <returns>Reference to instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> class.</returns>
        public static ElementsFullSampleCheckBoxMatrixEntityModel Transform(ElementsFullSampleCheckBoxMatrixEntityModel model, ElementsFullSampleCheckBoxMatrixEntityDataContract dc)
        {
            // A null record returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ElementsFullSampleCheckBoxMatrixEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                
				model.Id.Value = dc.Id;
                // Each value is copied into OriginalValue right after loading, so the freshly
                // filled model starts with Value equal to OriginalValue.
                model.Id.OriginalValue = model.Id.Value;
                
				model.Content.Value = dc.Content;
                model.Content.OriginalValue = model.Content.Value;
                
				// The answer tree is rebuilt only when the record carries at least one answer. On
				// null or empty answers the model keeps whatever Answer it already had, so an
				// update to no answers does not clear the previous ones.
				if (dc.Answer != null && dc.Answer.Count > 0)
				{
                    model.Answer.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					// OriginalValue is given the same node instance as Value, so the children
					// added below are visible through both.
					model.Answer.OriginalValue = model.Answer.Value;
                    foreach (var answerItem in dc.Answer.Items)
                    {
	                    model.Answer.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(answerItem));
					}
				}
				
				// Only the read form carries audit data. The update and create forms skip this
				// step.
				ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Fill list with <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model instances with values from <see cref="ElementsFullSampleCheckBoxMatrixEntityDataContract"/> DataContract instances
        /// </summary>
        /// <param name="list">Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class instances.</param>
        /// <param name="dcs">Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityDataContract"/> instances.</param>
        /// <returns>Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class instances.</returns>
        public static NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> Transform(NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> list, CustomListDataContract<ElementsFullSampleCheckBoxMatrixEntityDataContract> dcs)
        {
            // A null or empty batch leaves the list untouched, including HasMoreChildNodes. A null
            // list stays null and is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode>();
                }

                // Paging state always follows the latest batch, even when every record in it
                // matched an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID so that incoming records update the
                // model already shown instead of adding a second node. If two existing nodes share
                // an InternalUID, ToDictionary throws ArgumentException before any record is
                // merged.
                Dictionary<Guid, ElementsFullSampleCheckBoxMatrixEntityModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
                ElementsFullSampleCheckBoxMatrixEntityModel currentModel;
                foreach (ElementsFullSampleCheckBoxMatrixEntityDataContract dc in dcs.Items)
                {
                    // Records are matched by InternalUID, not by Id. A record with an unseen
                    // InternalUID is appended at the end, so existing nodes keep their position
                    // and new ones follow in input order.
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        currentModel = Transform(null, dc);
                        list.AddChildNode(new ElementsFullSampleCheckBoxMatrixEntityModelValueNode(currentModel));
                        // Registering the new model here means a later record in the same batch
                        // with the same InternalUID updates this model rather than adding a
                        // duplicate node.
                        modelsDictionary.Add(dc.InternalUID, currentModel);
                    }
                    else
                    {
                        // The result is not needed because Transform fills the passed model in
                        // place. A non-null model is never replaced.
                        Transform(modelsDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model instance with values from <see cref="ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract"/> DataContract instance
        /// </summary>
        /// <param name="model">Reference to an instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class.</param>
        /// <param name="dc">Reference to an instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract"/> class.</param>
        /// <returns>Reference to instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> class.</returns>
        public static ElementsFullSampleCheckBoxMatrixEntityModel Transform(ElementsFullSampleCheckBoxMatrixEntityModel model, ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ElementsFullSampleCheckBoxMatrixEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Content.Value = dc.Content;
                model.Content.OriginalValue = model.Content.Value;
                // Answers are replaced only when present, with OriginalValue sharing the new node,
                // as in the read form.
                if (dc.Answer != null && dc.Answer.Count > 0)
                {
                    model.Answer.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.Answer.OriginalValue = model.Answer.Value;
                    foreach (var answerItem in dc.Answer.Items)
                    {
	                    model.Answer.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(answerItem));
					}
		        }
				// Only the update form carries VersionNumber. The read and create forms leave the
				// model's version untouched.
				model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Fill list with <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model instances with values from <see cref="ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract"/> DataContract instances
        /// </summary>
        /// <param name="list">Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class instances.</param>
        /// <param name="dcs">Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract"/> instances.</param>
        /// <returns>Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class instances.</returns>
        public static NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> Transform(NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> list, CustomListDataContract<ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same matching as the read-form list: InternalUID lookup, in-place update for
                // known entries, append for new ones. Duplicate InternalUIDs already in the list
                // make ToDictionary throw.
                Dictionary<Guid, ElementsFullSampleCheckBoxMatrixEntityModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ElementsFullSampleCheckBoxMatrixEntityModel currentModel;
                foreach (ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract dc in dcs.Items)
                {
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        currentModel = Transform(null, dc);
                        list.AddChildNode(new ElementsFullSampleCheckBoxMatrixEntityModelValueNode(currentModel));
                        modelsDictionary.Add(dc.InternalUID, currentModel);
                    }
                    else
                    {
                        Transform(modelsDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model instance with values from <see cref="ElementsFullSampleCheckBoxMatrixEntityCreateDataContract"/> DataContract instance
        /// </summary>
        /// <param name="model">Reference to an instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class.</param>
        /// <param name="dc">Reference to an instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityCreateDataContract"/> class.</param>
        /// <returns>Reference to instance of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> class.</returns>
        public static ElementsFullSampleCheckBoxMatrixEntityModel Transform(ElementsFullSampleCheckBoxMatrixEntityModel model, ElementsFullSampleCheckBoxMatrixEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ElementsFullSampleCheckBoxMatrixEntityModel();
                }
                
                model.InternalUID = dc.InternalUID;
                
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
				model.Content.Value = dc.Content;
                model.Content.OriginalValue = model.Content.Value;
                
				// Empty or null answers leave any existing Answer in place.
				if (dc.Answer != null && dc.Answer.Count > 0)
				{
                    model.Answer.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					model.Answer.OriginalValue = model.Answer.Value;
                    foreach (var answerItem in dc.Answer.Items)
                    {
	                    model.Answer.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(answerItem));
					}
				}
				
            }

            return model;
        }

        /// <summary>
        /// Fill list with <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model instances with values from <see cref="ElementsFullSampleCheckBoxMatrixEntityCreateDataContract"/> DataContract instances
        /// </summary>
        /// <param name="list">Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class instances.</param>
        /// <param name="dcs">Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityCreateDataContract"/> instances.</param>
        /// <returns>Reference to a collection of <see cref="ElementsFullSampleCheckBoxMatrixEntityModel"/> model class instances.</returns>
        public static NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> Transform(NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> list, CustomListDataContract<ElementsFullSampleCheckBoxMatrixEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same matching as the other list overloads, applied to create records. Those do
                // not carry VersionNumber or audit data.
                Dictionary<Guid, ElementsFullSampleCheckBoxMatrixEntityModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
                ElementsFullSampleCheckBoxMatrixEntityModel currentModel;
                foreach (ElementsFullSampleCheckBoxMatrixEntityCreateDataContract dc in dcs.Items)
                {
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        currentModel = Transform(null, dc);
                        list.AddChildNode(new ElementsFullSampleCheckBoxMatrixEntityModelValueNode(currentModel));
                        modelsDictionary.Add(dc.InternalUID, currentModel);
                    }
                    else
                    {
                        Transform(modelsDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		#endregion
		#region HousesForSaleQueryResultSetModel
		/// <summary>
        /// Transforms dataModel - <see cref="HousesForSaleQueryResultSetModel"/> to DataContract - <see cref="HousesForSaleQueryResultSetDataContract"/>
        /// </summary>
        /// <param name="model">Reference to an instance of <see cref="HousesForSaleQueryResultSetModel"/></param>
        /// <returns>Reference to an instance of <see cref="HousesForSaleQueryResultSetDataContract"/></returns>
        public static HousesForSaleQueryResultSetDataContract Transform(HousesForSaleQueryResultSetModel model)
        {
            // A null model gives a null record rather than an empty one.
            HousesForSaleQueryResultSetDataContract housesForSaleQueryResultSetDC = null;
            if(model != null)
            {
                housesForSaleQueryResultSetDC = new HousesForSaleQueryResultSetDataContract();
                // This inner null check always passes because the outer block already requires a
                // non-null model.
                if (model != null) housesForSaleQueryResultSetDC.InternalUID = model.InternalUID;

                // Each field is copied only when its wrapper exists and holds a value. Otherwise
                // the record keeps its default, for example 0 for NumberOfRooms and Id when those
                // are value types.
                if(model.Name != null && model.Name.HasValue)                housesForSaleQueryResultSetDC.Name = model.Name.Value;
                // The second .Value unwraps the inner nullable. The HasValue check guards it, so a
                // model field without a value never reaches this unwrap.
                if(model.NumberOfRooms != null && model.NumberOfRooms.HasValue)                housesForSaleQueryResultSetDC.NumberOfRooms = model.NumberOfRooms.Value.Value;
                if(model.Id != null && model.Id.HasValue)                housesForSaleQueryResultSetDC.Id = model.Id.Value.Value;
            }

            return housesForSaleQueryResultSetDC;
        }
        /// <summary>
        /// Transforms collection of DataModels - <see cref="HousesForSaleQueryResultSetModel"/> to DataContracts - <see cref="HousesForSaleQueryResultSetDataContract"/>
        /// </summary>
        /// <param name="models">Reference to a collection of <see cref="HousesForSaleQueryResultSetModel"/></param>
        /// <returns>Reference to a collection of <see cref="HousesForSaleQueryResultSetDataContract"/></returns>
        public static CustomListDataContract<HousesForSaleQueryResultSetDataContract> Transform(NodeBase<HousesForSaleQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<HousesForSaleQueryResultSetDataContract> housesForSaleQueryResultSetList = null;

            // A null list or one without child nodes yields null, not an empty list, so callers
            // must handle null.
            if(models != null && models.HasChildNodes)
            {
                housesForSaleQueryResultSetList = new CustomListDataContract<HousesForSaleQueryResultSetDataContract>();
                housesForSaleQueryResultSetList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HousesForSaleQueryResultSetDataContract>();
                foreach(var model in models.ChildNodes)
                {
                    // Output order matches the order of the child nodes, one record per node.
                    housesForSaleQueryResultSetList.Items.Add(Transform(model.Value));
                }
            }

            return housesForSaleQueryResultSetList;
        }

        /// <summary>
        /// Transform DataContract - <see cref="HousesForSaleQueryResultSetDataContract"/> to DataModel - <see cref="HousesForSaleQueryResultSetModel"/>
        /// </summary>
        /// <param name="dc">Reference to an instance of <see cref="HousesForSaleQueryResultSetDataContract"/></param>
        public static HousesForSaleQueryResultSetModel Transform(HousesForSaleQueryResultSetModel model, HousesForSaleQueryResultSetDataContract dc)
        {
            // A null record returns the model argument unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HousesForSaleQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                // Every field is overwritten from the record, including nulls, and OriginalValue
                // is reset to match. Unlike the checkbox-matrix forms, nothing is kept from the
                // previous model state.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.NumberOfRooms.Value = dc.NumberOfRooms;
                model.NumberOfRooms.OriginalValue = model.NumberOfRooms.Value;
            }

            return model;
        }
        #endregion
    }
}
