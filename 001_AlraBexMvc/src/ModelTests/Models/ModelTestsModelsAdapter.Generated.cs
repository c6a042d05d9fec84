/*
 * Converts presentation-layer LargeSimpleEntityModel objects, and tree nodes holding them, into
 * ModelTests service data contracts. The single-model Transform copies InternalUID and each
 * wrapped attribute that has a value, then passes the contract and the model to
 * ModelHelper.FillAuditData. TransformToAttGrp12 copies a smaller subset into the group contract
 * and has no audit step. Each collection overload walks a NodeBase's child nodes and calls the
 * matching single-model method for each one, so the per-item mapping lives in one place. The
 * methods are static and share no state, and null input yields null output rather than an empty
 * contract.
 */
namespace AlraBex.Mvc.ModelTests.Models
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlraBex.Services.Contracts.ModelTests;
    
    /// <summary>
    /// Adapter between Model Tests and Presentation Logic
    /// </summary>
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityDataContract Transform(LargeSimpleEntityModel model)
        {
        	// The result starts as null, so a null model returns null rather than an empty
        	// contract; callers must handle a null result.
        	AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityDataContract contract = null;
            if (model != null)
            {
                contract = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityDataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }
                // An attribute is copied only when its wrapper exists and HasValue is true. If it
                // is skipped, the contract field keeps its default, so "absent" and "default"
                // cannot be told apart on the contract side.
                if (model.TextAtt != null && model.TextAtt.HasValue)
                    contract.TextAtt = model.TextAtt.Value;
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                    contract.TextAtt2 = model.TextAtt2.Value;
                if (model.TextAtt3 != null && model.TextAtt3.HasValue)
                    contract.TextAtt3 = model.TextAtt3.Value;
                // Non-text wrappers are unwrapped twice (.Value.Value), while the text attributes
                // above are unwrapped once. Keep that difference if an attribute is added or its
                // type changes.
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                    contract.IntegerAtt = model.IntegerAtt.Value.Value;
                if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
                    contract.IntegerAtt2 = model.IntegerAtt2.Value.Value;
                if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
                    contract.IntegerAtt3 = model.IntegerAtt3.Value.Value;
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                    contract.DecimalAtt = model.DecimalAtt.Value.Value;
                if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
                    contract.DecimalAtt2 = model.DecimalAtt2.Value.Value;
                if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
                    contract.DecimalAtt3 = model.DecimalAtt3.Value.Value;
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                    contract.BooleanAtt = model.BooleanAtt.Value.Value;
                if (model.BooleanAtt2 != null && model.BooleanAtt2.HasValue)
                    contract.BooleanAtt2 = model.BooleanAtt2.Value.Value;
                if (model.BooleanAtt3 != null && model.BooleanAtt3.HasValue)
                    contract.BooleanAtt3 = model.BooleanAtt3.Value.Value;
                if (model.EnumAtt != null && model.EnumAtt.HasValue)
                    contract.EnumAtt = model.EnumAtt.Value.Value;
                if (model.EnumAtt2 != null && model.EnumAtt2.HasValue)
                    contract.EnumAtt2 = model.EnumAtt2.Value.Value;
                if (model.EnumAtt3 != null && model.EnumAtt3.HasValue)
                    contract.EnumAtt3 = model.EnumAtt3.Value.Value;
                if (model.DateAtt != null && model.DateAtt.HasValue)
                    contract.DateAtt = model.DateAtt.Value.Value;
                if (model.DateAtt2 != null && model.DateAtt2.HasValue)
                    contract.DateAtt2 = model.DateAtt2.Value.Value;
                if (model.DateAtt3 != null && model.DateAtt3.HasValue)
                    contract.DateAtt3 = model.DateAtt3.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    contract.Id = model.Id.Value.Value;
                // This runs after every attribute is set and receives both the finished contract
                // and the source model. It is the only step TransformToAttGrp12 does not repeat.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(contract, model);
            }
            return contract;
        }

	    /// <summary>
        /// Transforms the specified models.
	    /// </summary>
	    /// <param name="models">The models.</param>
	    /// <returns></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> models)
	    {
	    	Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityDataContract> collection = null;
			// Both a null tree and a tree without child nodes return null, not an empty list. For
			// example, a root with zero children yields null, and a root with two children yields
			// a two-item list.
			if (models != null && models.HasChildNodes)
			{
	            collection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityDataContract>();
	            // Items has to be created explicitly before the loop; the new
	            // CustomListDataContract is not relied on to provide it.
	            collection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityDataContract>();
	            foreach (LargeSimpleEntityModelValueNode node in models.ChildNodes)
	            {
	                   // Each node's Value goes through the single-model Transform, so items keep
	                   // the order in which ChildNodes enumerates them. A node whose Value is null
	                   // adds a null entry rather than being skipped.
	                   collection.Items.Add(Transform(node.Value));
	            }
	        }
	        return collection;
	    }
        /// <summary>
        /// TransformsToAttGrp12 the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp12DataContract TransformToAttGrp12(LargeSimpleEntityModel model)
        {
        	// As in Transform, a null model leaves this null and null is returned.
        	AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp12DataContract contract = null;
            if (model != null)
            {
                contract = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp12DataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }
                // The same HasValue rule as in Transform applies to each field copied here.
                if (model.TextAtt != null && model.TextAtt.HasValue)
                    contract.TextAtt = model.TextAtt.Value;
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                    contract.TextAtt2 = model.TextAtt2.Value;
                if (model.TextAtt3 != null && model.TextAtt3.HasValue)
                    contract.TextAtt3 = model.TextAtt3.Value;
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                    contract.IntegerAtt = model.IntegerAtt.Value.Value;
                if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
                    contract.IntegerAtt2 = model.IntegerAtt2.Value.Value;
                if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
                    contract.IntegerAtt3 = model.IntegerAtt3.Value.Value;
                // This is the last field copied: InternalUID, three text, three integer and one
                // decimal attribute. Nothing later in the model reaches this contract, and
                // FillAuditData is not called.
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                    contract.DecimalAtt = model.DecimalAtt.Value.Value;
            }
            return contract;
        }

	    /// <summary>
        /// TransformsToAttGrp12 the specified models.
	    /// </summary>
	    /// <param name="models">The models.</param>
	    /// <returns></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp12DataContract> TransformToAttGrp12(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> models)
	    {
	    	Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp12DataContract> collection = null;
			// The same empty-tree rule applies: a null root or a root with no children returns
			// null.
			if (models != null && models.HasChildNodes)
			{
	            collection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp12DataContract>();
	            collection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp12DataContract>();
	            foreach (LargeSimpleEntityModelValueNode node in models.ChildNodes)
	            {
	                   // Each child goes through the model overload of TransformToAttGrp12, so a
	                   // change to that subset mapping applies to every list item.
	                   collection.Items.Add(TransformToAttGrp12(node.Value));
	            }
	        }
	        return collection;
	    }
    }
}
