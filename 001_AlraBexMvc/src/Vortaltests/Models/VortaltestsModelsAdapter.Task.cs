/*
 * Converts task data between the UI-side TaskModel and the service data contracts, in both
 * directions. TransformToUpdate builds update contracts from a model or from the child nodes of a
 * tree, copying only the fields the model actually holds. The Transform overloads go the other
 * way, from read, create or update contracts, into a new or given model, and set each field's
 * OriginalValue equal to its Value so freshly loaded data starts out unchanged. The list overloads
 * merge a batch of contracts into a NodeBase tree keyed by InternalUID, adding unknown tasks and
 * refreshing known ones in place.
 */
#pragma warning disable CS1591
namespace AlraBex.Mvc.Vortaltests.Models
{
    using static System.String;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlraBex.Services.Contracts.Vortaltests;

    /// <summary>
    /// Defines the translation between models and data contracts for the Vortaltests logic node.
    /// </summary>
    public static partial class VortaltestsModelsAdapter
    {
        #region Transformations

        #region TransformToUpdate

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, but every other field is
        /// copied only when its wrapper exists and HasValue is true, so absent fields keep the
        /// contract's defaults.
        /// </summary>
        public static TaskUpdateDataContract TransformToUpdate( this TaskModel model )
        {
            TaskUpdateDataContract dc = null;

            if ( model != null )
            {
                dc = new TaskUpdateDataContract();

                dc.InternalUID = model.InternalUID;

                if ( model.Name != null && model.Name.HasValue == true )
                {
                    dc.Name = model.Name.Value;
                }

                if ( model.Category != null && model.Category.HasValue == true )
                {
                    // Category, Id, OwnerId and VersionNumber need a second Value, because the
                    // wrapper's value is itself unwrapped once more. Name and the two dates are
                    // taken directly from the wrapper.
                    dc.Category = model.Category.Value.Value;
                }

                if ( model.NewEndDate != null && model.NewEndDate.HasValue == true )
                {
                    dc.NewEndDate = model.NewEndDate.Value;
                }

                if ( model.NewStartDate != null && model.NewStartDate.HasValue == true )
                {
                    dc.NewStartDate = model.NewStartDate.Value;
                }

                if ( model.Id != null && model.Id.HasValue == true )
                {
                    dc.Id = model.Id.Value.Value;
                }

                if ( model.OwnerId != null && model.OwnerId.HasValue == true )
                {
                    dc.OwnerId = model.OwnerId.Value.Value;
                }

                if ( model.VersionNumber != null && model.VersionNumber.HasValue == true )
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }


        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Each child's
        /// Value goes through the single-model overload, so a child holding a null model adds a
        /// null item.
        /// </summary>
        public static CustomListDataContract<TaskUpdateDataContract> TransformToUpdate( NodeBase<TaskModelValueNode> models )
        {
            CustomListDataContract<TaskUpdateDataContract> dcs = null;

            if ( models != null && models.HasChildNodes == true )
            {
                dcs = new CustomListDataContract<TaskUpdateDataContract>();
                dcs.Items = new CustomList<TaskUpdateDataContract>();

                foreach( TaskModelValueNode modelNode in models.ChildNodes )
                {
                    dcs.Items.Add( TransformToUpdate( modelNode.Value ) );
                }
            }

            return dcs;
        }

        #endregion
        #region Transform

        /// <summary>
        /// When dc is null, the given model is returned untouched, which is null if none was
        /// passed. Otherwise a new model is created if needed and filled from the read contract.
        /// </summary>
        public static TaskModel Transform( TaskModel model, TaskDataContract dc )
        {
            if ( dc != null )
            {
                if ( model == null )
                {
                    model = new TaskModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Making OriginalValue match Value sets the loaded value as the baseline, so the
                // field counts as unchanged until edited.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Category.Value = dc.Category;
                model.Category.OriginalValue = model.Category.Value;

                // A date is overwritten only when the contract supplies one. If an existing model
                // has a NewEndDate and dc.NewEndDate is null, the model keeps its earlier value
                // and original.
                if ( dc.NewEndDate != null )
                {
                    model.NewEndDate.Value = dc.NewEndDate;
                    model.NewEndDate.OriginalValue = model.NewEndDate.Value;
                }

                if ( dc.NewStartDate != null )
                {
                    model.NewStartDate.Value = dc.NewStartDate;
                    model.NewStartDate.OriginalValue = model.NewStartDate.Value;
                }

                model.OwnerId.Value = dc.OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;

                // Audit data is filled only in this read-contract overload. The create and update
                // overloads leave it as it was.
                ModelAdapterHelper.FillModelAudit( model, dc );
            }

            return model;
        }


        /// <summary>
        /// When dcs is null or empty, list is returned as given (possibly null) and
        /// HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<TaskModelValueNode> Transform( NodeBase<TaskModelValueNode> list, CustomListDataContract<TaskDataContract> dcs )
        {
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null )
                {
                    list = new NodeBase<TaskModelValueNode>();
                }

                // Carries the paging flag from the contract list onto the tree, so the tree knows
                // more tasks exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the tree's existing children by InternalUID. ToDictionary throws if two
                // existing children share a UID.
                Dictionary<Guid, TaskModel> currentModels = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

                foreach( TaskDataContract dc in dcs.Items )
                {
                    if ( currentModels.ContainsKey( dc.InternalUID ) == false )
                    {
                        TaskModel model = Transform( null, dc );
                        list.AddChildNode( new TaskModelValueNode( model ) );
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node. For example,
                        // two contracts with one UID give a single node that holds the second
                        // contract's values.
                        currentModels.Add( dc.InternalUID, model );
                    } else
                    {
                        // Known tasks are refreshed in place, so their nodes keep their position
                        // in the tree.
                        Transform( currentModels[ dc.InternalUID ], dc );
                    }
                }
            }

            return list;
        }

        #endregion
        #region TransformedToCreate

        /// <summary>
        /// Fills a model from a create contract the same way as the read overload does, including
        /// the null-date rule, but sets no audit data and no VersionNumber.
        /// </summary>
        public static TaskModel Transform( TaskModel model, TaskCreateDataContract dc )
        {
            if ( dc != null )
            {
                if ( model == null )
                {
                    model = new TaskModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Category.Value = dc.Category;
                model.Category.OriginalValue = model.Category.Value;

                if ( dc.NewEndDate != null )
                {
                    model.NewEndDate.Value = dc.NewEndDate;
                    model.NewEndDate.OriginalValue = model.NewEndDate.Value;
                }

                if ( dc.NewStartDate != null )
                {
                    model.NewStartDate.Value = dc.NewStartDate;
                    model.NewStartDate.OriginalValue = model.NewStartDate.Value;
                }

                model.OwnerId.Value = dc.OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;
            }

            return model;
        }


        /// <summary>
        /// Merges create contracts into the tree by InternalUID. It uses the same add-or-refresh
        /// steps and the same empty-input behaviour as the read-contract list overload.
        /// </summary>
        public static NodeBase<TaskModelValueNode> Transform( NodeBase<TaskModelValueNode> list, CustomListDataContract<TaskCreateDataContract> dcs )
        {
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null )
                {
                    list = new NodeBase<TaskModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, TaskModel> currentModels = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

                foreach( TaskCreateDataContract dc in dcs.Items )
                {
                    if ( currentModels.ContainsKey( dc.InternalUID ) == false )
                    {
                        TaskModel model = Transform( null, dc );
                        list.AddChildNode( new TaskModelValueNode( model ) );
                        currentModels.Add( dc.InternalUID, model );
                    } else
                    {
                        Transform( currentModels[ dc.InternalUID ], dc );
                    }
                }
            }

            return list;
        }

        #endregion
        #region TransformedToUpdated

        /// <summary>
        /// Fills a model from an update contract. It is the only Transform overload that also
        /// copies VersionNumber, and it sets no audit data.
        /// </summary>
        public static TaskModel Transform( TaskModel model, TaskUpdateDataContract dc )
        {
            if ( dc != null )
            {
                if ( model == null )
                {
                    model = new TaskModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Category.Value = dc.Category;
                model.Category.OriginalValue = model.Category.Value;

                if ( dc.NewEndDate != null )
                {
                    model.NewEndDate.Value = dc.NewEndDate;
                    model.NewEndDate.OriginalValue = model.NewEndDate.Value;
                }

                if ( dc.NewStartDate != null )
                {
                    model.NewStartDate.Value = dc.NewStartDate;
                    model.NewStartDate.OriginalValue = model.NewStartDate.Value;
                }

                model.OwnerId.Value = dc.OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;

                // Version is taken from the contract here. A model filled only from read or create
                // contracts keeps whatever VersionNumber it already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }


        /// <summary>
        /// Merges update contracts into the tree by InternalUID, so existing nodes get refreshed
        /// values and versions while unknown UIDs become new child nodes.
        /// </summary>
        public static NodeBase<TaskModelValueNode> Transform( NodeBase<TaskModelValueNode> list, CustomListDataContract<TaskUpdateDataContract> dcs )
        {
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null )
                {
                    list = new NodeBase<TaskModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, TaskModel> currentModels = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

                foreach( TaskUpdateDataContract dc in dcs.Items )
                {
                    if ( currentModels.ContainsKey( dc.InternalUID ) == false )
                    {
                        TaskModel model = Transform( null, dc );
                        list.AddChildNode( new TaskModelValueNode( model ) );
                        currentModels.Add( dc.InternalUID, model );
                    } else
                    {
                        Transform( currentModels[ dc.InternalUID ], dc );
                    }
                }
            }

            return list;
        }

        #endregion

        #endregion


    }
}
#pragma warning restore CS1591
