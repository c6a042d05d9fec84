// ----------------------------------------------------------------------
// <generated>
//   <creationInfo>
//     <generatedDate>19/06/2018 10:15:29</generatedDate>
//     <codeGeneratorVersion>3.0</codeGeneratorVersion>
//     <codeGeneratorReferencedModules>
//       <codeGeneratorReferencedModule name="Entity" version="4.0"/>
//       <codeGeneratorReferencedModule name="Operation" version="2.0"/>
//       <codeGeneratorReferencedModule name="Session" version="1.0"/>
//       <codeGeneratorReferencedModule name="Filter" version="1.0"/>
//       <codeGeneratorReferencedModule name="Report" version="3.2"/>
//       <codeGeneratorReferencedModule name="Model" version="3.0"/>
//       <codeGeneratorReferencedModule name="Camunda.Process" version="3.0"/>
//       <codeGeneratorReferencedModule name="Camunda.Connector" version="2.2"/>
//       <codeGeneratorReferencedModule name="Camunda.Job" version="1.1"/>
//       <codeGeneratorReferencedModule name="Test" version="1.0"/>
//       <codeGeneratorReferencedModule name="UI.MVC.GUI" version="3.0"/>
//       <codeGeneratorReferencedModule name="Access Control" version="2.0"/>
//     </codeGeneratorReferencedModules>
//   </creationInfo>
// </generated>
// ----------------------------------------------------------------------

namespace AlraBex.Mvc.Test.Models
{
    using AlraBex.Services.Contracts.Test;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using System;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Services.Contracts;
	/// <summary>
	/// Code related to adapting DataContracts to Models and vica versa for Entity PrimitiveAttributesEntity
	/// </summary>
	public static partial class TestModelsAdapter
	{		




   
        /// <summary>
        /// Builds the update contract from a model by copying only the attributes the model marks
        /// as set. A null model gives null. When a wrapper is null or its HasValue is false, the
        /// contract member is not assigned and keeps whatever the contract's constructor gives it.
        /// So a caller cannot tell "left unset" apart from "set to the default".
        /// </summary>
        public static PrimitiveAttributesEntityUpdateDataContract TransformToUpdate(PrimitiveAttributesEntityModel model)
        {
            // Starts as null so that the null-model path falls straight through to the final
            // return.
            PrimitiveAttributesEntityUpdateDataContract update = null;

            if (model != null)
            {
                // A fresh contract is made on each call, so no state is shared between calls or
                // with the model.
                update = new PrimitiveAttributesEntityUpdateDataContract();

                if(model != null)
                {
                        // InternalUID is copied without any HasValue test, unlike every attribute
                        // below, so a null or empty identifier on the model is passed through as
                        // it is.
                        update.InternalUID = model.InternalUID;
                }
                                                // Each attribute follows the same guard. Checking
                                                // for null first keeps HasValue from being read on a
                                                // missing wrapper, and HasValue decides whether the
                                                // member is copied at all.
                                                if(model.BinaryAtt != null && model.BinaryAtt.HasValue)
                {
                	update.BinaryAtt = model.BinaryAtt.Value;
                }
                                if(model.BinaryNullableAtt != null && model.BinaryNullableAtt.HasValue)
                {
                	update.BinaryNullableAtt = model.BinaryNullableAtt.Value;
                }
                                if(model.BooleanAtt != null && model.BooleanAtt.HasValue)
                {
                	// Here Value is read twice. The wrapper's Value is itself a wrapped value, and
                	// the second Value yields the plain type the non-nullable contract member
                	// holds. Members whose names end in Nullable are mostly assigned the first
                	// Value directly.
                	update.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                                if(model.BooleanNullableAtt != null && model.BooleanNullableAtt.HasValue)
                {
                	update.BooleanNullableAtt = model.BooleanNullableAtt.Value;
                }
                                if(model.DateTimeAtt != null && model.DateTimeAtt.HasValue)
                {
                	update.DateTimeAtt = model.DateTimeAtt.Value.Value;
                }
                                if(model.DateTimeNullableAtt != null && model.DateTimeNullableAtt.HasValue)
                {
                	update.DateTimeNullableAtt = model.DateTimeNullableAtt.Value;
                }
                                if(model.EnumAtt != null && model.EnumAtt.HasValue)
                {
                	update.EnumAtt = model.EnumAtt.Value.Value;
                }
                                if(model.EnumNullableAtt != null && model.EnumNullableAtt.HasValue)
                {
                	// Unlike most other Nullable-named members, this enum member is unwrapped
                	// twice, in the same way as EnumAtt.
                	update.EnumNullableAtt = model.EnumNullableAtt.Value.Value;
                }
                                if(model.GuidAtt != null && model.GuidAtt.HasValue)
                {
                	update.GuidAtt = model.GuidAtt.Value.Value;
                }
                                if(model.GuidNullableAtt != null && model.GuidNullableAtt.HasValue)
                {
                	update.GuidNullableAtt = model.GuidNullableAtt.Value;
                }
                                // The text attributes are copied with a single Value read, the
                                // same as the nullable members above.
                                if(model.LongTextAtt != null && model.LongTextAtt.HasValue)
                {
                	update.LongTextAtt = model.LongTextAtt.Value;
                }
                                if(model.LongTextNullableAtt != null && model.LongTextNullableAtt.HasValue)
                {
                	update.LongTextNullableAtt = model.LongTextNullableAtt.Value;
                }
                                if(model.ShortAtt != null && model.ShortAtt.HasValue)
                {
                	update.ShortAtt = model.ShortAtt.Value.Value;
                }
                                if(model.ShortNullableAtt != null && model.ShortNullableAtt.HasValue)
                {
                	update.ShortNullableAtt = model.ShortNullableAtt.Value;
                }
                                if(model.IntAtt != null && model.IntAtt.HasValue)
                {
                	update.IntAtt = model.IntAtt.Value.Value;
                }
                                if(model.IntNullableAtt != null && model.IntNullableAtt.HasValue)
                {
                	update.IntNullableAtt = model.IntNullableAtt.Value;
                }
                                if(model.LongAtt != null && model.LongAtt.HasValue)
                {
                	update.LongAtt = model.LongAtt.Value.Value;
                }
                                if(model.LongNullableAtt != null && model.LongNullableAtt.HasValue)
                {
                	update.LongNullableAtt = model.LongNullableAtt.Value;
                }
                                if(model.DoubleAtt != null && model.DoubleAtt.HasValue)
                {
                	update.DoubleAtt = model.DoubleAtt.Value.Value;
                }
                                if(model.DoubleNullableAtt != null && model.DoubleNullableAtt.HasValue)
                {
                	update.DoubleNullableAtt = model.DoubleNullableAtt.Value;
                }
                                if(model.SingleAtt != null && model.SingleAtt.HasValue)
                {
                	update.SingleAtt = model.SingleAtt.Value.Value;
                }
                                if(model.SingleNullableAtt != null && model.SingleNullableAtt.HasValue)
                {
                	update.SingleNullableAtt = model.SingleNullableAtt.Value;
                }
                                if(model.DecimalAtt != null && model.DecimalAtt.HasValue)
                {
                	update.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                                if(model.DecimalNullableAtt != null && model.DecimalNullableAtt.HasValue)
                {
                	update.DecimalNullableAtt = model.DecimalNullableAtt.Value;
                }
                                if(model.TextAtt != null && model.TextAtt.HasValue)
                {
                	update.TextAtt = model.TextAtt.Value;
                }
                                if(model.TextNullableAtt != null && model.TextNullableAtt.HasValue)
                {
                	update.TextNullableAtt = model.TextNullableAtt.Value;
                }
                                // A non-persisted attribute is still copied into the update
                                // contract when it is set, so it reaches whatever consumes the
                                // contract.
                                if(model.NonPersistedTextAtt != null && model.NonPersistedTextAtt.HasValue)
                {
                	update.NonPersistedTextAtt = model.NonPersistedTextAtt.Value;
                }
                                // When the list attribute is set, a new list contract is created
                                // and filled from ToValueList. When it is not set, TextListAtt is
                                // left unassigned rather than being given an empty list.
                                if(model.TextListAtt != null && model.TextListAtt.HasValue)
                {
                    // The contract has to be created before its Items can be assigned on the next
                    // line.
                    update.TextListAtt = new CustomListDataContract<System.String>();
                	update.TextListAtt.Items = model.TextListAtt.ToValueList();
                }
                                // Id and VersionNumber follow the same set-only rule. A model with
                                // no Id set gives a contract whose Id is whatever the contract
                                // starts with.
                                if(model.Id != null && model.Id.HasValue)
                {
                	update.Id = model.Id.Value.Value;
                }
                                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                	update.VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            // Returns null only when the model was null. Otherwise it returns the contract, even
            // if no attribute was set.
            return update;
        }

        /// <summary>
        /// Converts every child of a tree node into an update contract, in the order ChildNodes
        /// enumerates them, by calling the single-model overload on each child's Value. A null node
        /// and a node with no children both give null, not an empty list, so callers must handle
        /// null.
        /// </summary>
        public static CustomListDataContract<PrimitiveAttributesEntityUpdateDataContract> TransformToUpdate(NodeBase<PrimitiveAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<PrimitiveAttributesEntityUpdateDataContract> models_ = null;

            // HasChildNodes is tested before anything is allocated, which is why a childless node
            // results in null rather than a list with zero items.
            if (models != null && models.HasChildNodes)
            {
                models_ = new CustomListDataContract<PrimitiveAttributesEntityUpdateDataContract>();
                // Items is created explicitly because the loop below adds to it, and a new list
                // contract is not shown to create its own Items.
                models_.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PrimitiveAttributesEntityUpdateDataContract>();
                foreach(var m in models.ChildNodes)
                {
                    // A child whose Value is null makes the single overload return null, so that
                    // null is added as an entry, and the list keeps one entry per child. For
                    // example, three children with one null Value give a list of three, with null
                    // in that child's place.
                    models_.Items.Add(TransformToUpdate(m.Value));
                }
            }
            // Returns either null or a list whose count equals the number of child nodes.
            return models_;
        }
    }
}
