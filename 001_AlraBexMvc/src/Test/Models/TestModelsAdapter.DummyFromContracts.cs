/*
 * Maps service data contracts for the dummy entity (plain, create and update forms) onto
 * DummyModel view models, and merges lists of them into a NodeBase tree of DummyModelValueNode
 * children. Each entity overload fills one model, and each list overload calls the matching entity
 * overload for every item. The list overloads also recurse back into the entity overloads through
 * RecursiveList, so nested lists are merged the same way. Every copied field gets its
 * OriginalValue set equal to its new Value, so a freshly mapped model starts with no difference
 * between the two.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;
using System;
using System.Linq;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        public static DummyModel Transform(DummyModel model, DummyDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null.
            if (dc == null)
            {
                return model;
            }

            // Passing null builds a new model. Passing an existing one overwrites it in place,
            // which is how the list overloads update children they already hold.
            if (model == null)
            {
                model = new DummyModel();
            }
            model.InternalUID = dc.InternalUID;

			// Id, State and DefaultLanguage are copied even when the contract holds null or a
			// default. ActivationDate, EmailList and RecursiveList are only copied when non-null,
			// so a null there keeps the model's previous value.
			model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;

			if (dc.Name != null)
			{
				foreach (var item in dc.Name)
				{
					// Each localized entry is set under its own language. Languages absent from
					// the contract keep whatever the model already had.
					model.Name.SetValueFromCulture(item.Language, item.Value);
				}
			}

			model.State.Value = dc.State;
            model.State.OriginalValue = model.State.Value;

			if (dc.EmailList != null)
			{
				// The current list value is passed in so another Transform overload can merge into
				// it rather than replace it.
				model.EmailList.Value = Transform(model.EmailList.Value, dc.EmailList);
                model.EmailList.OriginalValue = model.EmailList.Value;
			}

			if (dc.ActivationDate != null)
			{
				model.ActivationDate.Value = dc.ActivationDate;
                model.ActivationDate.OriginalValue = model.ActivationDate.Value;
			}

			if (dc.RecursiveList != null)
			{
				model.RecursiveList.Value = Transform(model.RecursiveList.Value, dc.RecursiveList);
                model.RecursiveList.OriginalValue = model.RecursiveList.Value;
			}

			model.DefaultLanguage.Value = dc.DefaultLanguage;
            model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            // Only this overload fills audit data; the create and update mappings skip it.
            ModelAdapterHelper.FillModelAudit(model, dc);

            return model;
        }

        public static NodeBase<DummyModelValueNode> Transform(NodeBase<DummyModelValueNode> list, CustomListDataContract<DummyDataContract> dcs)
        {
            // A null or empty contract list returns the input unchanged, including a null list,
            // and leaves HasMoreChildNodes as it was.
            if (dcs == null || dcs.Count <= 0)
            {
                return list;
            }

            if (list == null)
            {
                list = new NodeBase<DummyModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Existing children are indexed by InternalUID. ToDictionary throws if two current
            // children share one.
            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                // Unknown items are mapped into new children and known ones are updated in place.
                // For example, children A,B merged with items B,C update B, add C and keep A,
                // because nothing is removed. The new child is added to the index, so a repeated
                // InternalUID later in the same batch updates that child.
                if (!existing.ContainsKey(dc.InternalUID))
                {
                    DummyModel child = Transform(null, dc);
                    list.AddChildNode(new DummyModelValueNode(child));
                    existing.Add(dc.InternalUID, child);
                }
                else
                {
                    Transform(existing[dc.InternalUID], dc);
                }
            }
            return list;
        }



        /// <summary>
        /// Same mapping as the plain-contract overload, without the audit step.
        /// </summary>
        public static DummyModel Transform(DummyModel model, DummyCreateDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }

            if (model == null)
            {
                model = new DummyModel();
            }
            model.InternalUID = dc.InternalUID;

			model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;

			if (dc.Name != null)
			{
				foreach (var item in dc.Name)
				{
					model.Name.SetValueFromCulture(item.Language, item.Value);
				}
			}

			model.State.Value = dc.State;
            model.State.OriginalValue = model.State.Value;

			if (dc.EmailList != null)
			{
				model.EmailList.Value = Transform(model.EmailList.Value, dc.EmailList);
                model.EmailList.OriginalValue = model.EmailList.Value;
			}

			if (dc.ActivationDate != null)
			{
				model.ActivationDate.Value = dc.ActivationDate;
                model.ActivationDate.OriginalValue = model.ActivationDate.Value;
			}

			if (dc.RecursiveList != null)
			{
				model.RecursiveList.Value = Transform(model.RecursiveList.Value, dc.RecursiveList);
                model.RecursiveList.OriginalValue = model.RecursiveList.Value;
			}

			model.DefaultLanguage.Value = dc.DefaultLanguage;
            model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, using create contracts for both new and existing
        /// children.
        /// </summary>
        public static NodeBase<DummyModelValueNode> Transform(NodeBase<DummyModelValueNode> list, CustomListDataContract<DummyCreateDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0)
            {
                return list;
            }

            if (list == null)
            {
                list = new NodeBase<DummyModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                if (!existing.ContainsKey(dc.InternalUID))
                {
                    DummyModel child = Transform(null, dc);
                    list.AddChildNode(new DummyModelValueNode(child));
                    existing.Add(dc.InternalUID, child);
                }
                else
                {
                    Transform(existing[dc.InternalUID], dc);
                }
            }
            return list;
        }



        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber.
        /// </summary>
        public static DummyModel Transform(DummyModel model, DummyUpdateDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }

            if (model == null)
            {
                model = new DummyModel();
            }
            model.InternalUID = dc.InternalUID;

			model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;

			if (dc.Name != null)
			{
				foreach (var item in dc.Name)
				{
					model.Name.SetValueFromCulture(item.Language, item.Value);
				}
			}

			model.State.Value = dc.State;
            model.State.OriginalValue = model.State.Value;

			if (dc.EmailList != null)
			{
				model.EmailList.Value = Transform(model.EmailList.Value, dc.EmailList);
                model.EmailList.OriginalValue = model.EmailList.Value;
			}

			if (dc.ActivationDate != null)
			{
				model.ActivationDate.Value = dc.ActivationDate;
                model.ActivationDate.OriginalValue = model.ActivationDate.Value;
			}

			if (dc.RecursiveList != null)
			{
				model.RecursiveList.Value = Transform(model.RecursiveList.Value, dc.RecursiveList);
                model.RecursiveList.OriginalValue = model.RecursiveList.Value;
			}

			model.DefaultLanguage.Value = dc.DefaultLanguage;
            model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

			// VersionNumber is copied unconditionally, like Id.
			model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, with each child mapped through the
        /// update-contract overload.
        /// </summary>
        public static NodeBase<DummyModelValueNode> Transform(NodeBase<DummyModelValueNode> list, CustomListDataContract<DummyUpdateDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0)
            {
                return list;
            }

            if (list == null)
            {
                list = new NodeBase<DummyModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Same InternalUID index as the other list overloads: duplicates among the current
            // children throw, and children missing from the contract list stay in place.
            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                if (!existing.ContainsKey(dc.InternalUID))
                {
                    DummyModel child = Transform(null, dc);
                    list.AddChildNode(new DummyModelValueNode(child));
                    existing.Add(dc.InternalUID, child);
                }
                else
                {
                    Transform(existing[dc.InternalUID], dc);
                }
            }
            return list;
        }



    }
}
