/*
 * Holds, in one part of the static partial TestModelsAdapter class, private static delegate slots
 * grouped by model type, with one region per type. Each type gets numbered pairs: a Func from the
 * type's ValueNode to a Guid, and a Func from that same ValueNode to the model, so both members of
 * a pair can be applied to one node. No field has an initializer, so each one stays null until it
 * is assigned. Only code inside TestModelsAdapter, in any of its parts or nested types, can assign
 * these fields. Being static and not readonly, each field holds one value for the whole
 * application domain and can be replaced at any time.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;

    public static partial class TestModelsAdapter
    {

    	#region CloneBaseEntityModel ~ CloneBaseEntityModel

    	/// <summary>
    	/// Key selector 1 for CloneBaseEntityModel. Guid is a value type, so any delegate stored
    	/// here must return some Guid for every node and has no null to signal a missing key.
    	/// </summary>
    	private static Func<CloneBaseEntityModelValueNode, Guid> cloneBaseEntityModelKeySelector1 ;


    	/// <summary>
    	/// Takes the same node type as key selector 1, so one node n yields both a Guid and a
    	/// CloneBaseEntityModel. Together the two signatures match the key selector and element
    	/// selector arguments of Enumerable.ToDictionary.
    	/// </summary>
    	private static Func<CloneBaseEntityModelValueNode, CloneBaseEntityModel> cloneBaseEntityModelModelSelector1 ;


    	/// <summary>
    	/// Pair 2 has exactly the delegate types of pair 1, so the compiler accepts key selector 1
    	/// used alongside model selector 2. Only the numeric suffix ties a key selector to the
    	/// model selector of its own pair.
    	/// </summary>
    	private static Func<CloneBaseEntityModelValueNode, Guid> cloneBaseEntityModelKeySelector2 ;


    	/// <summary>
    	/// Func is covariant in its result. If CloneBaseEntityModel is a class, a delegate
    	/// returning a type derived from it can be stored here, but one returning a base type
    	/// cannot.
    	/// </summary>
    	private static Func<CloneBaseEntityModelValueNode, CloneBaseEntityModel> cloneBaseEntityModelModelSelector2 ;


    	/// <summary>
    	/// Func is contravariant in its argument, so if CloneBaseEntityModelValueNode is a class, a
    	/// Func&lt;object, Guid&gt; can also be assigned here. A Func returning Guid? or object
    	/// cannot, because variance never applies to the value-type result Guid.
    	/// </summary>
    	private static Func<CloneBaseEntityModelValueNode, Guid> cloneBaseEntityModelKeySelector3 ;


    	/// <summary>
    	/// Third and last model selector for CloneBaseEntityModel. This region therefore holds six
    	/// fields: key selectors and model selectors numbered 1 to 3.
    	/// </summary>
    	private static Func<CloneBaseEntityModelValueNode, CloneBaseEntityModel> cloneBaseEntityModelModelSelector3 ;


    	#endregion

    	#region ListByDateQueryParametersModel ~ ListByDateQueryParametersModel

    	/// <summary>
    	/// ListByDateQueryParametersModel gets one pair instead of three. No selector numbered 2 or
    	/// 3 exists for this type, so code naming one would not compile.
    	/// </summary>
    	private static Func<ListByDateQueryParametersModelValueNode, Guid> listByDateQueryParametersModelKeySelector1 ;


    	/// <summary>
    	/// Each field is null independently of the others. If only the key selector above is
    	/// assigned, computing the Guid works, while invoking this model selector throws
    	/// NullReferenceException.
    	/// </summary>
    	private static Func<ListByDateQueryParametersModelValueNode, ListByDateQueryParametersModel> listByDateQueryParametersModelModelSelector1 ;


    	#endregion

    	#region CompositionAttributesEntityModel ~ CompositionAttributesEntityModel

    	/// <summary>
    	/// Same three-pair layout as CloneBaseEntityModel, with separate storage for each slot.
    	/// Assigning key selector 1 leaves the key selectors numbered 2 and 3 still null.
    	/// </summary>
    	private static Func<CompositionAttributesEntityModelValueNode, Guid> compositionAttributesEntityModelKeySelector1 ;


    	/// <summary>
    	/// Calling compositionAttributesEntityModelModelSelector1?.Invoke(node) yields null instead
    	/// of throwing while this field is unassigned. The same call on a key selector yields a
    	/// Guid? rather than a Guid.
    	/// </summary>
    	private static Func<CompositionAttributesEntityModelValueNode, CompositionAttributesEntityModel> compositionAttributesEntityModelModelSelector1 ;


    	private static Func<CompositionAttributesEntityModelValueNode, Guid> compositionAttributesEntityModelKeySelector2 ;


    	/// <summary>
    	/// A lambda stored here can capture local variables. Because the field is static, the
    	/// captured objects stay reachable for the garbage collector for as long as the field
    	/// refers to the delegate.
    	/// </summary>
    	private static Func<CompositionAttributesEntityModelValueNode, CompositionAttributesEntityModel> compositionAttributesEntityModelModelSelector2 ;


    	private static Func<CompositionAttributesEntityModelValueNode, Guid> compositionAttributesEntityModelKeySelector3 ;


    	/// <summary>
    	/// Assigning null puts this field back in its starting state, after which invoking it
    	/// throws NullReferenceException again.
    	/// </summary>
    	private static Func<CompositionAttributesEntityModelValueNode, CompositionAttributesEntityModel> compositionAttributesEntityModelModelSelector3 ;


    	#endregion

    	#region QuickSearchQueryParametersModel ~ QuickSearchQueryParametersModel

    	/// <summary>
    	/// One pair only. Each of the three types whose names end in QueryParametersModel (this
    	/// one, ListByDateQueryParametersModel and SampleQueryQueryParametersModel) has a single
    	/// pair here.
    	/// </summary>
    	private static Func<QuickSearchQueryParametersModelValueNode, Guid> quickSearchQueryParametersModelKeySelector1 ;


    	/// <summary>
    	/// A static method that takes a QuickSearchQueryParametersModelValueNode and returns a
    	/// QuickSearchQueryParametersModel converts implicitly to this field's type. It can
    	/// therefore be assigned as a method group, without a lambda.
    	/// </summary>
    	private static Func<QuickSearchQueryParametersModelValueNode, QuickSearchQueryParametersModel> quickSearchQueryParametersModelModelSelector1 ;


    	#endregion

    	#region CloneCompositionEntity4Model ~ CloneCompositionEntity4Model

    	/// <summary>
    	/// The CloneCompositionEntity4Model region sits before those for 3, 2 and 1. Declaration
    	/// order changes nothing here, because fields without initializers all start as null
    	/// whatever their order.
    	/// </summary>
    	private static Func<CloneCompositionEntity4ModelValueNode, Guid> cloneCompositionEntity4ModelKeySelector1 ;


    	private static Func<CloneCompositionEntity4ModelValueNode, CloneCompositionEntity4Model> cloneCompositionEntity4ModelModelSelector1 ;


    	/// <summary>
    	/// Pair 2 for CloneCompositionEntity4Model. The field's type does not stop a null node from
    	/// being passed in, so what happens on a null argument depends entirely on the delegate
    	/// stored here.
    	/// </summary>
    	private static Func<CloneCompositionEntity4ModelValueNode, Guid> cloneCompositionEntity4ModelKeySelector2 ;


    	private static Func<CloneCompositionEntity4ModelValueNode, CloneCompositionEntity4Model> cloneCompositionEntity4ModelModelSelector2 ;


    	private static Func<CloneCompositionEntity4ModelValueNode, Guid> cloneCompositionEntity4ModelKeySelector3 ;


    	/// <summary>
    	/// Any exception thrown inside the stored delegate passes straight to the caller that
    	/// invokes this field. Nothing at the field wraps or catches it.
    	/// </summary>
    	private static Func<CloneCompositionEntity4ModelValueNode, CloneCompositionEntity4Model> cloneCompositionEntity4ModelModelSelector3 ;


    	#endregion

    	#region CloneCompositionEntity3Model ~ CloneCompositionEntity3Model

    	/// <summary>
    	/// These fields are Func, not Expression&lt;Func&lt;...&gt;&gt;. Passed to a LINQ method
    	/// over an IQueryable, they bind to the Enumerable overloads and run in memory once per
    	/// node.
    	/// </summary>
    	private static Func<CloneCompositionEntity3ModelValueNode, Guid> cloneCompositionEntity3ModelKeySelector1 ;


    	private static Func<CloneCompositionEntity3ModelValueNode, CloneCompositionEntity3Model> cloneCompositionEntity3ModelModelSelector1 ;


    	private static Func<CloneCompositionEntity3ModelValueNode, Guid> cloneCompositionEntity3ModelKeySelector2 ;


    	/// <summary>
    	/// Model selector 2 for CloneCompositionEntity3Model. Its input is
    	/// CloneCompositionEntity3ModelValueNode, so selectors from the neighbouring
    	/// CloneCompositionEntity regions cannot be stored here unless their node types are related
    	/// by inheritance.
    	/// </summary>
    	private static Func<CloneCompositionEntity3ModelValueNode, CloneCompositionEntity3Model> cloneCompositionEntity3ModelModelSelector2 ;


    	private static Func<CloneCompositionEntity3ModelValueNode, Guid> cloneCompositionEntity3ModelKeySelector3 ;


    	private static Func<CloneCompositionEntity3ModelValueNode, CloneCompositionEntity3Model> cloneCompositionEntity3ModelModelSelector3 ;


    	#endregion

    	#region CloneCompositionEntity2Model ~ CloneCompositionEntity2Model

    	/// <summary>
    	/// Reads and writes of a reference field are atomic. A thread reading this field while
    	/// another assigns it sees either the old delegate or the new one, never a mix of the two.
    	/// </summary>
    	private static Func<CloneCompositionEntity2ModelValueNode, Guid> cloneCompositionEntity2ModelKeySelector1 ;


    	private static Func<CloneCompositionEntity2ModelValueNode, CloneCompositionEntity2Model> cloneCompositionEntity2ModelModelSelector1 ;


    	private static Func<CloneCompositionEntity2ModelValueNode, Guid> cloneCompositionEntity2ModelKeySelector2 ;


    	/// <summary>
    	/// A static field has one storage location per application domain. A delegate that one test
    	/// assigns here is still in place for the next test in the same domain until something
    	/// reassigns it.
    	/// </summary>
    	private static Func<CloneCompositionEntity2ModelValueNode, CloneCompositionEntity2Model> cloneCompositionEntity2ModelModelSelector2 ;


    	private static Func<CloneCompositionEntity2ModelValueNode, Guid> cloneCompositionEntity2ModelKeySelector3 ;


    	private static Func<CloneCompositionEntity2ModelValueNode, CloneCompositionEntity2Model> cloneCompositionEntity2ModelModelSelector3 ;


    	#endregion

    	#region MarriageModel ~ MarriageModel

    	/// <summary>
    	/// If several delegates are combined into this field with +=, invoking it runs each one in
    	/// order. Only the Guid from the last one is returned.
    	/// </summary>
    	private static Func<MarriageModelValueNode, Guid> marriageModelKeySelector1 ;


    	private static Func<MarriageModelValueNode, MarriageModel> marriageModelModelSelector1 ;


    	private static Func<MarriageModelValueNode, Guid> marriageModelKeySelector2 ;


    	/// <summary>
    	/// Model selector 2 for MarriageModel. MarriageListModel further down has its own six
    	/// fields, which take MarriageListModelValueNode, and assigning here leaves them untouched.
    	/// </summary>
    	private static Func<MarriageModelValueNode, MarriageModel> marriageModelModelSelector2 ;


    	private static Func<MarriageModelValueNode, Guid> marriageModelKeySelector3 ;


    	private static Func<MarriageModelValueNode, MarriageModel> marriageModelModelSelector3 ;


    	#endregion

    	#region CloneCompositionEntity1Model ~ CloneCompositionEntity1Model

    	/// <summary>
    	/// If key selectors such as this one feed ToDictionary, two nodes that map to the same Guid
    	/// make it throw ArgumentException. Guid equality compares the whole 128-bit value, so only
    	/// an exact match collides.
    	/// </summary>
    	private static Func<CloneCompositionEntity1ModelValueNode, Guid> cloneCompositionEntity1ModelKeySelector1 ;


    	private static Func<CloneCompositionEntity1ModelValueNode, CloneCompositionEntity1Model> cloneCompositionEntity1ModelModelSelector1 ;


    	private static Func<CloneCompositionEntity1ModelValueNode, Guid> cloneCompositionEntity1ModelKeySelector2 ;


    	/// <summary>
    	/// Model selector 2 for CloneCompositionEntity1Model. It has the same delegate type as
    	/// selectors 1 and 3 of this region, so any of the three can be copied into the others by
    	/// plain assignment.
    	/// </summary>
    	private static Func<CloneCompositionEntity1ModelValueNode, CloneCompositionEntity1Model> cloneCompositionEntity1ModelModelSelector2 ;


    	private static Func<CloneCompositionEntity1ModelValueNode, Guid> cloneCompositionEntity1ModelKeySelector3 ;


    	private static Func<CloneCompositionEntity1ModelValueNode, CloneCompositionEntity1Model> cloneCompositionEntity1ModelModelSelector3 ;


    	#endregion

    	#region ChildEntityModel ~ ChildEntityModel

    	/// <summary>
    	/// Three pairs taking ChildEntityModelValueNode. ChildEntityListModel further down uses its
    	/// own node type and its own set of fields.
    	/// </summary>
    	private static Func<ChildEntityModelValueNode, Guid> childEntityModelKeySelector1 ;


    	private static Func<ChildEntityModelValueNode, ChildEntityModel> childEntityModelModelSelector1 ;


    	private static Func<ChildEntityModelValueNode, Guid> childEntityModelKeySelector2 ;


    	private static Func<ChildEntityModelValueNode, ChildEntityModel> childEntityModelModelSelector2 ;


    	private static Func<ChildEntityModelValueNode, Guid> childEntityModelKeySelector3 ;


    	private static Func<ChildEntityModelValueNode, ChildEntityModel> childEntityModelModelSelector3 ;


    	#endregion

    	#region GrandChildListEntityModel ~ GrandChildListEntityModel

    	/// <summary>
    	/// Three pairs for GrandChildListEntityModel. They are separate from the
    	/// GrandChildEntityModel fields further down, which take GrandChildEntityModelValueNode
    	/// instead.
    	/// </summary>
    	private static Func<GrandChildListEntityModelValueNode, Guid> grandChildListEntityModelKeySelector1 ;


    	private static Func<GrandChildListEntityModelValueNode, GrandChildListEntityModel> grandChildListEntityModelModelSelector1 ;


    	private static Func<GrandChildListEntityModelValueNode, Guid> grandChildListEntityModelKeySelector2 ;


    	private static Func<GrandChildListEntityModelValueNode, GrandChildListEntityModel> grandChildListEntityModelModelSelector2 ;


    	private static Func<GrandChildListEntityModelValueNode, Guid> grandChildListEntityModelKeySelector3 ;


    	private static Func<GrandChildListEntityModelValueNode, GrandChildListEntityModel> grandChildListEntityModelModelSelector3 ;


    	#endregion

    	#region QuickSearchQueryResultSetModel ~ QuickSearchQueryResultSetModel

    	/// <summary>
    	/// QuickSearchQueryResultSetModel has one pair. HousesForSaleQueryResultSetModel and
    	/// MessageFromDBQueryResultSetModel, the other two types whose names end in
    	/// QueryResultSetModel, also have one pair each.
    	/// </summary>
    	private static Func<QuickSearchQueryResultSetModelValueNode, Guid> quickSearchQueryResultSetModelKeySelector1 ;


    	private static Func<QuickSearchQueryResultSetModelValueNode, QuickSearchQueryResultSetModel> quickSearchQueryResultSetModelModelSelector1 ;


    	#endregion

    	#region HusbandModel ~ HusbandModel

    	/// <summary>
    	/// Example of a pair in use: for a node n, Guid k = husbandModelKeySelector1(n) and
    	/// HusbandModel m = husbandModelModelSelector1(n) are both computed from the same n.
    	/// </summary>
    	private static Func<HusbandModelValueNode, Guid> husbandModelKeySelector1 ;


    	private static Func<HusbandModelValueNode, HusbandModel> husbandModelModelSelector1 ;


    	private static Func<HusbandModelValueNode, Guid> husbandModelKeySelector2 ;


    	private static Func<HusbandModelValueNode, HusbandModel> husbandModelModelSelector2 ;


    	private static Func<HusbandModelValueNode, Guid> husbandModelKeySelector3 ;


    	/// <summary>
    	/// Last HusbandModel model selector. A delegate stored here may return null for a node,
    	/// since the field's type puts no constraint on that.
    	/// </summary>
    	private static Func<HusbandModelValueNode, HusbandModel> husbandModelModelSelector3 ;


    	#endregion

    	#region RootEntityModel ~ RootEntityModel

    	/// <summary>
    	/// This field is private, so only code inside TestModelsAdapter can read or write it. Other
    	/// classes in the test assembly see none of these slots.
    	/// </summary>
    	private static Func<RootEntityModelValueNode, Guid> rootEntityModelKeySelector1 ;


    	private static Func<RootEntityModelValueNode, RootEntityModel> rootEntityModelModelSelector1 ;


    	private static Func<RootEntityModelValueNode, Guid> rootEntityModelKeySelector2 ;


    	private static Func<RootEntityModelValueNode, RootEntityModel> rootEntityModelModelSelector2 ;


    	private static Func<RootEntityModelValueNode, Guid> rootEntityModelKeySelector3 ;


    	private static Func<RootEntityModelValueNode, RootEntityModel> rootEntityModelModelSelector3 ;


    	#endregion

    	#region PrimitiveAttributesEntityModel ~ PrimitiveAttributesEntityModel

    	/// <summary>
    	/// A delegate call does not cache its result. Calling this key selector twice on one node
    	/// runs the stored delegate twice and returns whatever it computes each time.
    	/// </summary>
    	private static Func<PrimitiveAttributesEntityModelValueNode, Guid> primitiveAttributesEntityModelKeySelector1 ;


    	private static Func<PrimitiveAttributesEntityModelValueNode, PrimitiveAttributesEntityModel> primitiveAttributesEntityModelModelSelector1 ;


    	private static Func<PrimitiveAttributesEntityModelValueNode, Guid> primitiveAttributesEntityModelKeySelector2 ;


    	private static Func<PrimitiveAttributesEntityModelValueNode, PrimitiveAttributesEntityModel> primitiveAttributesEntityModelModelSelector2 ;


    	private static Func<PrimitiveAttributesEntityModelValueNode, Guid> primitiveAttributesEntityModelKeySelector3 ;


    	private static Func<PrimitiveAttributesEntityModelValueNode, PrimitiveAttributesEntityModel> primitiveAttributesEntityModelModelSelector3 ;


    	#endregion

    	#region InTableSegmentationJoinModel ~ InTableSegmentationJoinModel

    	/// <summary>
    	/// Three pairs for InTableSegmentationJoinModel. They are separate from the
    	/// InTableSegmentationModel fields further down, which take
    	/// InTableSegmentationModelValueNode.
    	/// </summary>
    	private static Func<InTableSegmentationJoinModelValueNode, Guid> inTableSegmentationJoinModelKeySelector1 ;


    	private static Func<InTableSegmentationJoinModelValueNode, InTableSegmentationJoinModel> inTableSegmentationJoinModelModelSelector1 ;


    	private static Func<InTableSegmentationJoinModelValueNode, Guid> inTableSegmentationJoinModelKeySelector2 ;


    	private static Func<InTableSegmentationJoinModelValueNode, InTableSegmentationJoinModel> inTableSegmentationJoinModelModelSelector2 ;


    	private static Func<InTableSegmentationJoinModelValueNode, Guid> inTableSegmentationJoinModelKeySelector3 ;


    	private static Func<InTableSegmentationJoinModelValueNode, InTableSegmentationJoinModel> inTableSegmentationJoinModelModelSelector3 ;


    	#endregion

    	#region HierarchicalEntityModel ~ HierarchicalEntityModel

    	/// <summary>
    	/// For single-cast delegates, == compares target object and method. This field equals
    	/// another selector only when both wrap the same method on the same target, or when both
    	/// are null.
    	/// </summary>
    	private static Func<HierarchicalEntityModelValueNode, Guid> hierarchicalEntityModelKeySelector1 ;


    	private static Func<HierarchicalEntityModelValueNode, HierarchicalEntityModel> hierarchicalEntityModelModelSelector1 ;


    	private static Func<HierarchicalEntityModelValueNode, Guid> hierarchicalEntityModelKeySelector2 ;


    	private static Func<HierarchicalEntityModelValueNode, HierarchicalEntityModel> hierarchicalEntityModelModelSelector2 ;


    	private static Func<HierarchicalEntityModelValueNode, Guid> hierarchicalEntityModelKeySelector3 ;


    	private static Func<HierarchicalEntityModelValueNode, HierarchicalEntityModel> hierarchicalEntityModelModelSelector3 ;


    	#endregion

    	#region ElementsFullSampleCheckBoxMatrixEntityModel ~ ElementsFullSampleCheckBoxMatrixEntityModel

    	/// <summary>
    	/// Three pairs for ElementsFullSampleCheckBoxMatrixEntityModel.
    	/// ElementsFullSampleRadioButtonMatrixEntityModel and ElementsFullSampleGridEntityModel
    	/// further down follow the same layout with their own node types.
    	/// </summary>
    	private static Func<ElementsFullSampleCheckBoxMatrixEntityModelValueNode, Guid> elementsFullSampleCheckBoxMatrixEntityModelKeySelector1 ;


    	private static Func<ElementsFullSampleCheckBoxMatrixEntityModelValueNode, ElementsFullSampleCheckBoxMatrixEntityModel> elementsFullSampleCheckBoxMatrixEntityModelModelSelector1 ;


    	private static Func<ElementsFullSampleCheckBoxMatrixEntityModelValueNode, Guid> elementsFullSampleCheckBoxMatrixEntityModelKeySelector2 ;


    	private static Func<ElementsFullSampleCheckBoxMatrixEntityModelValueNode, ElementsFullSampleCheckBoxMatrixEntityModel> elementsFullSampleCheckBoxMatrixEntityModelModelSelector2 ;


    	private static Func<ElementsFullSampleCheckBoxMatrixEntityModelValueNode, Guid> elementsFullSampleCheckBoxMatrixEntityModelKeySelector3 ;


    	private static Func<ElementsFullSampleCheckBoxMatrixEntityModelValueNode, ElementsFullSampleCheckBoxMatrixEntityModel> elementsFullSampleCheckBoxMatrixEntityModelModelSelector3 ;


    	#endregion

    	#region HousesForSaleQueryResultSetModel ~ HousesForSaleQueryResultSetModel

    	/// <summary>
    	/// Single pair, so this region has two fields. Most regions have six fields, and
    	/// AggregatedEntityModel has eight.
    	/// </summary>
    	private static Func<HousesForSaleQueryResultSetModelValueNode, Guid> housesForSaleQueryResultSetModelKeySelector1 ;


    	private static Func<HousesForSaleQueryResultSetModelValueNode, HousesForSaleQueryResultSetModel> housesForSaleQueryResultSetModelModelSelector1 ;


    	#endregion

    	#region ValidationEntityModel ~ ValidationEntityModel

    	/// <summary>
    	/// The field's type fixes only the input and output. The stored delegate may read or change
    	/// shared state, and invoking the field runs whatever it does.
    	/// </summary>
    	private static Func<ValidationEntityModelValueNode, Guid> validationEntityModelKeySelector1 ;


    	private static Func<ValidationEntityModelValueNode, ValidationEntityModel> validationEntityModelModelSelector1 ;


    	private static Func<ValidationEntityModelValueNode, Guid> validationEntityModelKeySelector2 ;


    	private static Func<ValidationEntityModelValueNode, ValidationEntityModel> validationEntityModelModelSelector2 ;


    	private static Func<ValidationEntityModelValueNode, Guid> validationEntityModelKeySelector3 ;


    	private static Func<ValidationEntityModelValueNode, ValidationEntityModel> validationEntityModelModelSelector3 ;


    	#endregion

    	#region WifeModel ~ WifeModel

    	/// <summary>
    	/// WifeModel has its own node type and fields. Assigning a HusbandModel selector does not
    	/// set any WifeModel selector.
    	/// </summary>
    	private static Func<WifeModelValueNode, Guid> wifeModelKeySelector1 ;


    	private static Func<WifeModelValueNode, WifeModel> wifeModelModelSelector1 ;


    	private static Func<WifeModelValueNode, Guid> wifeModelKeySelector2 ;


    	private static Func<WifeModelValueNode, WifeModel> wifeModelModelSelector2 ;


    	private static Func<WifeModelValueNode, Guid> wifeModelKeySelector3 ;


    	private static Func<WifeModelValueNode, WifeModel> wifeModelModelSelector3 ;


    	#endregion

    	#region DummyRecursiveObjectModel ~ DummyRecursiveObjectModel

    	/// <summary>
    	/// The Guid returned here is copied to the caller by value. Changing that copy never
    	/// affects the node or later calls.
    	/// </summary>
    	private static Func<DummyRecursiveObjectModelValueNode, Guid> dummyRecursiveObjectModelKeySelector1 ;


    	private static Func<DummyRecursiveObjectModelValueNode, DummyRecursiveObjectModel> dummyRecursiveObjectModelModelSelector1 ;


    	private static Func<DummyRecursiveObjectModelValueNode, Guid> dummyRecursiveObjectModelKeySelector2 ;


    	private static Func<DummyRecursiveObjectModelValueNode, DummyRecursiveObjectModel> dummyRecursiveObjectModelModelSelector2 ;


    	private static Func<DummyRecursiveObjectModelValueNode, Guid> dummyRecursiveObjectModelKeySelector3 ;


    	private static Func<DummyRecursiveObjectModelValueNode, DummyRecursiveObjectModel> dummyRecursiveObjectModelModelSelector3 ;


    	#endregion

    	#region RootEntityWithSingleCompositionModel ~ RootEntityWithSingleCompositionModel

    	/// <summary>
    	/// RootEntityWithSingleCompositionModel has its own six fields. Assigning
    	/// rootEntityModelKeySelector1 does not set this one, even though the type names overlap.
    	/// </summary>
    	private static Func<RootEntityWithSingleCompositionModelValueNode, Guid> rootEntityWithSingleCompositionModelKeySelector1 ;


    	private static Func<RootEntityWithSingleCompositionModelValueNode, RootEntityWithSingleCompositionModel> rootEntityWithSingleCompositionModelModelSelector1 ;


    	private static Func<RootEntityWithSingleCompositionModelValueNode, Guid> rootEntityWithSingleCompositionModelKeySelector2 ;


    	private static Func<RootEntityWithSingleCompositionModelValueNode, RootEntityWithSingleCompositionModel> rootEntityWithSingleCompositionModelModelSelector2 ;


    	private static Func<RootEntityWithSingleCompositionModelValueNode, Guid> rootEntityWithSingleCompositionModelKeySelector3 ;


    	private static Func<RootEntityWithSingleCompositionModelValueNode, RootEntityWithSingleCompositionModel> rootEntityWithSingleCompositionModelModelSelector3 ;


    	#endregion

    	#region PrefixSegmentationModel ~ PrefixSegmentationModel

    	/// <summary>
    	/// Invoking an unassigned selector throws NullReferenceException at the call itself, before
    	/// any node is examined. The node's value plays no part in that failure.
    	/// </summary>
    	private static Func<PrefixSegmentationModelValueNode, Guid> prefixSegmentationModelKeySelector1 ;


    	private static Func<PrefixSegmentationModelValueNode, PrefixSegmentationModel> prefixSegmentationModelModelSelector1 ;


    	private static Func<PrefixSegmentationModelValueNode, Guid> prefixSegmentationModelKeySelector2 ;


    	private static Func<PrefixSegmentationModelValueNode, PrefixSegmentationModel> prefixSegmentationModelModelSelector2 ;


    	private static Func<PrefixSegmentationModelValueNode, Guid> prefixSegmentationModelKeySelector3 ;


    	private static Func<PrefixSegmentationModelValueNode, PrefixSegmentationModel> prefixSegmentationModelModelSelector3 ;


    	#endregion

    	#region AggregationAttributesEntityModel ~ AggregationAttributesEntityModel

    	/// <summary>
    	/// AggregationAttributesEntityModel, AggregatedEntityModel and AggregationEntityModel each
    	/// have their own fields. Only AggregatedEntityModel goes beyond three pairs.
    	/// </summary>
    	private static Func<AggregationAttributesEntityModelValueNode, Guid> aggregationAttributesEntityModelKeySelector1 ;


    	private static Func<AggregationAttributesEntityModelValueNode, AggregationAttributesEntityModel> aggregationAttributesEntityModelModelSelector1 ;


    	private static Func<AggregationAttributesEntityModelValueNode, Guid> aggregationAttributesEntityModelKeySelector2 ;


    	private static Func<AggregationAttributesEntityModelValueNode, AggregationAttributesEntityModel> aggregationAttributesEntityModelModelSelector2 ;


    	private static Func<AggregationAttributesEntityModelValueNode, Guid> aggregationAttributesEntityModelKeySelector3 ;


    	private static Func<AggregationAttributesEntityModelValueNode, AggregationAttributesEntityModel> aggregationAttributesEntityModelModelSelector3 ;


    	#endregion

    	#region SampleQueryQueryParametersModel ~ SampleQueryQueryParametersModel

    	/// <summary>
    	/// Single pair for SampleQueryQueryParametersModel. The field names copy the type name
    	/// exactly, repeated word included.
    	/// </summary>
    	private static Func<SampleQueryQueryParametersModelValueNode, Guid> sampleQueryQueryParametersModelKeySelector1 ;


    	private static Func<SampleQueryQueryParametersModelValueNode, SampleQueryQueryParametersModel> sampleQueryQueryParametersModelModelSelector1 ;


    	#endregion

    	#region MarriageListModel ~ MarriageListModel

    	/// <summary>
    	/// Three pairs for MarriageListModel, taking MarriageListModelValueNode. They are kept
    	/// apart from the MarriageModel selectors above.
    	/// </summary>
    	private static Func<MarriageListModelValueNode, Guid> marriageListModelKeySelector1 ;


    	private static Func<MarriageListModelValueNode, MarriageListModel> marriageListModelModelSelector1 ;


    	private static Func<MarriageListModelValueNode, Guid> marriageListModelKeySelector2 ;


    	private static Func<MarriageListModelValueNode, MarriageListModel> marriageListModelModelSelector2 ;


    	private static Func<MarriageListModelValueNode, Guid> marriageListModelKeySelector3 ;


    	private static Func<MarriageListModelValueNode, MarriageListModel> marriageListModelModelSelector3 ;


    	#endregion

    	#region AllAttributesEntityChildModel ~ AllAttributesEntityChildModel

    	/// <summary>
    	/// Three pairs for AllAttributesEntityChildModel. They are separate from both
    	/// AllAttributesEntityMultipleChildModel and AllAttributesEntityModel further down.
    	/// </summary>
    	private static Func<AllAttributesEntityChildModelValueNode, Guid> allAttributesEntityChildModelKeySelector1 ;


    	private static Func<AllAttributesEntityChildModelValueNode, AllAttributesEntityChildModel> allAttributesEntityChildModelModelSelector1 ;


    	private static Func<AllAttributesEntityChildModelValueNode, Guid> allAttributesEntityChildModelKeySelector2 ;


    	private static Func<AllAttributesEntityChildModelValueNode, AllAttributesEntityChildModel> allAttributesEntityChildModelModelSelector2 ;


    	private static Func<AllAttributesEntityChildModelValueNode, Guid> allAttributesEntityChildModelKeySelector3 ;


    	private static Func<AllAttributesEntityChildModelValueNode, AllAttributesEntityChildModel> allAttributesEntityChildModelModelSelector3 ;


    	#endregion

    	#region NonPersistedAttributesEntityModel ~ NonPersistedAttributesEntityModel

    	/// <summary>
    	/// Key selector 1 for NonPersistedAttributesEntityModel. A method group or a lambda taking
    	/// NonPersistedAttributesEntityModelValueNode and returning Guid can be assigned here.
    	/// </summary>
    	private static Func<NonPersistedAttributesEntityModelValueNode, Guid> nonPersistedAttributesEntityModelKeySelector1 ;


    	private static Func<NonPersistedAttributesEntityModelValueNode, NonPersistedAttributesEntityModel> nonPersistedAttributesEntityModelModelSelector1 ;


    	private static Func<NonPersistedAttributesEntityModelValueNode, Guid> nonPersistedAttributesEntityModelKeySelector2 ;


    	private static Func<NonPersistedAttributesEntityModelValueNode, NonPersistedAttributesEntityModel> nonPersistedAttributesEntityModelModelSelector2 ;


    	private static Func<NonPersistedAttributesEntityModelValueNode, Guid> nonPersistedAttributesEntityModelKeySelector3 ;


    	private static Func<NonPersistedAttributesEntityModelValueNode, NonPersistedAttributesEntityModel> nonPersistedAttributesEntityModelModelSelector3 ;


    	#endregion

    	#region AggregatedEntityModel ~ AggregatedEntityModel

    	/// <summary>
    	/// AggregatedEntityModel is the only region with four pairs: suffixes run from 1 to 4,
    	/// giving eight fields. Handling all of this type's selectors means covering suffix 4 as
    	/// well.
    	/// </summary>
    	private static Func<AggregatedEntityModelValueNode, Guid> aggregatedEntityModelKeySelector1 ;


    	private static Func<AggregatedEntityModelValueNode, AggregatedEntityModel> aggregatedEntityModelModelSelector1 ;


    	private static Func<AggregatedEntityModelValueNode, Guid> aggregatedEntityModelKeySelector2 ;


    	private static Func<AggregatedEntityModelValueNode, AggregatedEntityModel> aggregatedEntityModelModelSelector2 ;


    	private static Func<AggregatedEntityModelValueNode, Guid> aggregatedEntityModelKeySelector3 ;


    	private static Func<AggregatedEntityModelValueNode, AggregatedEntityModel> aggregatedEntityModelModelSelector3 ;


    	/// <summary>
    	/// Fourth key selector, present only for AggregatedEntityModel. No other type here has a
    	/// selector numbered 4.
    	/// </summary>
    	private static Func<AggregatedEntityModelValueNode, Guid> aggregatedEntityModelKeySelector4 ;


    	/// <summary>
    	/// Fourth model selector. It pairs with aggregatedEntityModelKeySelector4 through their
    	/// shared AggregatedEntityModelValueNode input.
    	/// </summary>
    	private static Func<AggregatedEntityModelValueNode, AggregatedEntityModel> aggregatedEntityModelModelSelector4 ;


    	#endregion

    	#region DummyEmailModel ~ DummyEmailModel

    	/// <summary>
    	/// Three pairs for DummyEmailModel. They are distinct from the DummyModel and
    	/// DummyRecursiveObjectModel fields, which take other node types.
    	/// </summary>
    	private static Func<DummyEmailModelValueNode, Guid> dummyEmailModelKeySelector1 ;


    	private static Func<DummyEmailModelValueNode, DummyEmailModel> dummyEmailModelModelSelector1 ;


    	private static Func<DummyEmailModelValueNode, Guid> dummyEmailModelKeySelector2 ;


    	private static Func<DummyEmailModelValueNode, DummyEmailModel> dummyEmailModelModelSelector2 ;


    	private static Func<DummyEmailModelValueNode, Guid> dummyEmailModelKeySelector3 ;


    	private static Func<DummyEmailModelValueNode, DummyEmailModel> dummyEmailModelModelSelector3 ;


    	#endregion

    	#region CompositionEntity2Model ~ CompositionEntity2Model

    	/// <summary>
    	/// CompositionEntity2Model fields are not the CloneCompositionEntity2Model fields above.
    	/// Each set has its own node and model types.
    	/// </summary>
    	private static Func<CompositionEntity2ModelValueNode, Guid> compositionEntity2ModelKeySelector1 ;


    	private static Func<CompositionEntity2ModelValueNode, CompositionEntity2Model> compositionEntity2ModelModelSelector1 ;


    	private static Func<CompositionEntity2ModelValueNode, Guid> compositionEntity2ModelKeySelector2 ;


    	private static Func<CompositionEntity2ModelValueNode, CompositionEntity2Model> compositionEntity2ModelModelSelector2 ;


    	private static Func<CompositionEntity2ModelValueNode, Guid> compositionEntity2ModelKeySelector3 ;


    	private static Func<CompositionEntity2ModelValueNode, CompositionEntity2Model> compositionEntity2ModelModelSelector3 ;


    	#endregion

    	#region InTableSegmentationModel ~ InTableSegmentationModel

    	/// <summary>
    	/// Three pairs for InTableSegmentationModel, taking InTableSegmentationModelValueNode. They
    	/// are separate from the InTableSegmentationJoinModel selectors.
    	/// </summary>
    	private static Func<InTableSegmentationModelValueNode, Guid> inTableSegmentationModelKeySelector1 ;


    	private static Func<InTableSegmentationModelValueNode, InTableSegmentationModel> inTableSegmentationModelModelSelector1 ;


    	private static Func<InTableSegmentationModelValueNode, Guid> inTableSegmentationModelKeySelector2 ;


    	private static Func<InTableSegmentationModelValueNode, InTableSegmentationModel> inTableSegmentationModelModelSelector2 ;


    	private static Func<InTableSegmentationModelValueNode, Guid> inTableSegmentationModelKeySelector3 ;


    	private static Func<InTableSegmentationModelValueNode, InTableSegmentationModel> inTableSegmentationModelModelSelector3 ;


    	#endregion

    	#region CompositionEntity1Model ~ CompositionEntity1Model

    	/// <summary>
    	/// Key selector 1 for CompositionEntity1Model. Like every field here, it keeps the last
    	/// value assigned to it, with no history of earlier delegates.
    	/// </summary>
    	private static Func<CompositionEntity1ModelValueNode, Guid> compositionEntity1ModelKeySelector1 ;


    	private static Func<CompositionEntity1ModelValueNode, CompositionEntity1Model> compositionEntity1ModelModelSelector1 ;


    	private static Func<CompositionEntity1ModelValueNode, Guid> compositionEntity1ModelKeySelector2 ;


    	private static Func<CompositionEntity1ModelValueNode, CompositionEntity1Model> compositionEntity1ModelModelSelector2 ;


    	private static Func<CompositionEntity1ModelValueNode, Guid> compositionEntity1ModelKeySelector3 ;


    	private static Func<CompositionEntity1ModelValueNode, CompositionEntity1Model> compositionEntity1ModelModelSelector3 ;


    	#endregion

    	#region JoinQueryInjectionModel ~ JoinQueryInjectionModel

    	/// <summary>
    	/// Three pairs for JoinQueryInjectionModel. They are separate from the JoinEntityModel
    	/// fields that close the class.
    	/// </summary>
    	private static Func<JoinQueryInjectionModelValueNode, Guid> joinQueryInjectionModelKeySelector1 ;


    	private static Func<JoinQueryInjectionModelValueNode, JoinQueryInjectionModel> joinQueryInjectionModelModelSelector1 ;


    	private static Func<JoinQueryInjectionModelValueNode, Guid> joinQueryInjectionModelKeySelector2 ;


    	private static Func<JoinQueryInjectionModelValueNode, JoinQueryInjectionModel> joinQueryInjectionModelModelSelector2 ;


    	private static Func<JoinQueryInjectionModelValueNode, Guid> joinQueryInjectionModelKeySelector3 ;


    	private static Func<JoinQueryInjectionModelValueNode, JoinQueryInjectionModel> joinQueryInjectionModelModelSelector3 ;


    	#endregion

    	#region ElementsFullSampleRadioButtonMatrixEntityModel ~ ElementsFullSampleRadioButtonMatrixEntityModel

    	/// <summary>
    	/// Three pairs for ElementsFullSampleRadioButtonMatrixEntityModel, laid out like the
    	/// CheckBoxMatrix region. Only the node and model types differ.
    	/// </summary>
    	private static Func<ElementsFullSampleRadioButtonMatrixEntityModelValueNode, Guid> elementsFullSampleRadioButtonMatrixEntityModelKeySelector1 ;


    	private static Func<ElementsFullSampleRadioButtonMatrixEntityModelValueNode, ElementsFullSampleRadioButtonMatrixEntityModel> elementsFullSampleRadioButtonMatrixEntityModelModelSelector1 ;


    	private static Func<ElementsFullSampleRadioButtonMatrixEntityModelValueNode, Guid> elementsFullSampleRadioButtonMatrixEntityModelKeySelector2 ;


    	private static Func<ElementsFullSampleRadioButtonMatrixEntityModelValueNode, ElementsFullSampleRadioButtonMatrixEntityModel> elementsFullSampleRadioButtonMatrixEntityModelModelSelector2 ;


    	private static Func<ElementsFullSampleRadioButtonMatrixEntityModelValueNode, Guid> elementsFullSampleRadioButtonMatrixEntityModelKeySelector3 ;


    	private static Func<ElementsFullSampleRadioButtonMatrixEntityModelValueNode, ElementsFullSampleRadioButtonMatrixEntityModel> elementsFullSampleRadioButtonMatrixEntityModelModelSelector3 ;


    	#endregion

    	#region AggregationEntityModel ~ AggregationEntityModel

    	/// <summary>
    	/// Three pairs for AggregationEntityModel. They hold only three pairs, unlike the four of
    	/// AggregatedEntityModel.
    	/// </summary>
    	private static Func<AggregationEntityModelValueNode, Guid> aggregationEntityModelKeySelector1 ;


    	private static Func<AggregationEntityModelValueNode, AggregationEntityModel> aggregationEntityModelModelSelector1 ;


    	private static Func<AggregationEntityModelValueNode, Guid> aggregationEntityModelKeySelector2 ;


    	private static Func<AggregationEntityModelValueNode, AggregationEntityModel> aggregationEntityModelModelSelector2 ;


    	private static Func<AggregationEntityModelValueNode, Guid> aggregationEntityModelKeySelector3 ;


    	private static Func<AggregationEntityModelValueNode, AggregationEntityModel> aggregationEntityModelModelSelector3 ;


    	#endregion

    	#region AllAttributesEntityMultipleChildModel ~ AllAttributesEntityMultipleChildModel

    	/// <summary>
    	/// Three pairs for AllAttributesEntityMultipleChildModel, taking
    	/// AllAttributesEntityMultipleChildModelValueNode.
    	/// </summary>
    	private static Func<AllAttributesEntityMultipleChildModelValueNode, Guid> allAttributesEntityMultipleChildModelKeySelector1 ;


    	private static Func<AllAttributesEntityMultipleChildModelValueNode, AllAttributesEntityMultipleChildModel> allAttributesEntityMultipleChildModelModelSelector1 ;


    	private static Func<AllAttributesEntityMultipleChildModelValueNode, Guid> allAttributesEntityMultipleChildModelKeySelector2 ;


    	private static Func<AllAttributesEntityMultipleChildModelValueNode, AllAttributesEntityMultipleChildModel> allAttributesEntityMultipleChildModelModelSelector2 ;


    	private static Func<AllAttributesEntityMultipleChildModelValueNode, Guid> allAttributesEntityMultipleChildModelKeySelector3 ;


    	private static Func<AllAttributesEntityMultipleChildModelValueNode, AllAttributesEntityMultipleChildModel> allAttributesEntityMultipleChildModelModelSelector3 ;


    	#endregion

    	#region HouseModel ~ HouseModel

    	/// <summary>
    	/// HouseModel has three pairs. HousesForSaleQueryResultSetModel, a separate type, has only
    	/// one pair.
    	/// </summary>
    	private static Func<HouseModelValueNode, Guid> houseModelKeySelector1 ;


    	private static Func<HouseModelValueNode, HouseModel> houseModelModelSelector1 ;


    	private static Func<HouseModelValueNode, Guid> houseModelKeySelector2 ;


    	private static Func<HouseModelValueNode, HouseModel> houseModelModelSelector2 ;


    	private static Func<HouseModelValueNode, Guid> houseModelKeySelector3 ;


    	private static Func<HouseModelValueNode, HouseModel> houseModelModelSelector3 ;


    	#endregion

    	#region ElementsFullSampleGridEntityModel ~ ElementsFullSampleGridEntityModel

    	/// <summary>
    	/// Three pairs for ElementsFullSampleGridEntityModel. This key selector and its model
    	/// selector share the node type ElementsFullSampleGridEntityModelValueNode.
    	/// </summary>
    	private static Func<ElementsFullSampleGridEntityModelValueNode, Guid> elementsFullSampleGridEntityModelKeySelector1 ;


    	private static Func<ElementsFullSampleGridEntityModelValueNode, ElementsFullSampleGridEntityModel> elementsFullSampleGridEntityModelModelSelector1 ;


    	private static Func<ElementsFullSampleGridEntityModelValueNode, Guid> elementsFullSampleGridEntityModelKeySelector2 ;


    	private static Func<ElementsFullSampleGridEntityModelValueNode, ElementsFullSampleGridEntityModel> elementsFullSampleGridEntityModelModelSelector2 ;


    	private static Func<ElementsFullSampleGridEntityModelValueNode, Guid> elementsFullSampleGridEntityModelKeySelector3 ;


    	private static Func<ElementsFullSampleGridEntityModelValueNode, ElementsFullSampleGridEntityModel> elementsFullSampleGridEntityModelModelSelector3 ;


    	#endregion

    	#region GrandChildEntityModel ~ GrandChildEntityModel

    	/// <summary>
    	/// Three pairs for GrandChildEntityModel, distinct from the GrandChildListEntityModel
    	/// selectors.
    	/// </summary>
    	private static Func<GrandChildEntityModelValueNode, Guid> grandChildEntityModelKeySelector1 ;


    	private static Func<GrandChildEntityModelValueNode, GrandChildEntityModel> grandChildEntityModelModelSelector1 ;


    	private static Func<GrandChildEntityModelValueNode, Guid> grandChildEntityModelKeySelector2 ;


    	private static Func<GrandChildEntityModelValueNode, GrandChildEntityModel> grandChildEntityModelModelSelector2 ;


    	private static Func<GrandChildEntityModelValueNode, Guid> grandChildEntityModelKeySelector3 ;


    	private static Func<GrandChildEntityModelValueNode, GrandChildEntityModel> grandChildEntityModelModelSelector3 ;


    	#endregion

    	#region MessageFromDBQueryResultSetModel ~ MessageFromDBQueryResultSetModel

    	/// <summary>
    	/// Single pair for MessageFromDBQueryResultSetModel. There is no selector numbered 2 or 3
    	/// for this type.
    	/// </summary>
    	private static Func<MessageFromDBQueryResultSetModelValueNode, Guid> messageFromDBQueryResultSetModelKeySelector1 ;


    	private static Func<MessageFromDBQueryResultSetModelValueNode, MessageFromDBQueryResultSetModel> messageFromDBQueryResultSetModelModelSelector1 ;


    	#endregion

    	#region ChildEntityListModel ~ ChildEntityListModel

    	/// <summary>
    	/// Three pairs for ChildEntityListModel, taking ChildEntityListModelValueNode rather than
    	/// ChildEntityModelValueNode.
    	/// </summary>
    	private static Func<ChildEntityListModelValueNode, Guid> childEntityListModelKeySelector1 ;


    	private static Func<ChildEntityListModelValueNode, ChildEntityListModel> childEntityListModelModelSelector1 ;


    	private static Func<ChildEntityListModelValueNode, Guid> childEntityListModelKeySelector2 ;


    	private static Func<ChildEntityListModelValueNode, ChildEntityListModel> childEntityListModelModelSelector2 ;


    	private static Func<ChildEntityListModelValueNode, Guid> childEntityListModelKeySelector3 ;


    	private static Func<ChildEntityListModelValueNode, ChildEntityListModel> childEntityListModelModelSelector3 ;


    	#endregion

    	#region SampleEntityModel ~ SampleEntityModel

    	/// <summary>
    	/// Key selector 1 for SampleEntityModel. It returns Guid directly, so no boxing occurs when
    	/// the stored delegate's result reaches the caller.
    	/// </summary>
    	private static Func<SampleEntityModelValueNode, Guid> sampleEntityModelKeySelector1 ;


    	private static Func<SampleEntityModelValueNode, SampleEntityModel> sampleEntityModelModelSelector1 ;


    	private static Func<SampleEntityModelValueNode, Guid> sampleEntityModelKeySelector2 ;


    	private static Func<SampleEntityModelValueNode, SampleEntityModel> sampleEntityModelModelSelector2 ;


    	private static Func<SampleEntityModelValueNode, Guid> sampleEntityModelKeySelector3 ;


    	private static Func<SampleEntityModelValueNode, SampleEntityModel> sampleEntityModelModelSelector3 ;


    	#endregion

    	#region DummyModel ~ DummyModel

    	/// <summary>
    	/// Three pairs for DummyModel, apart from the DummyEmailModel and DummyRecursiveObjectModel
    	/// regions.
    	/// </summary>
    	private static Func<DummyModelValueNode, Guid> dummyModelKeySelector1 ;


    	private static Func<DummyModelValueNode, DummyModel> dummyModelModelSelector1 ;


    	private static Func<DummyModelValueNode, Guid> dummyModelKeySelector2 ;


    	private static Func<DummyModelValueNode, DummyModel> dummyModelModelSelector2 ;


    	private static Func<DummyModelValueNode, Guid> dummyModelKeySelector3 ;


    	private static Func<DummyModelValueNode, DummyModel> dummyModelModelSelector3 ;


    	#endregion

    	#region EntityWithoutDefaultOperationsAtServiceModelModel ~ EntityWithoutDefaultOperationsAtServiceModelModel

    	/// <summary>
    	/// The field names join the camel-cased type name with KeySelector or ModelSelector.
    	/// Because this type name ends in Model, its model selectors read ModelModelSelector.
    	/// </summary>
    	private static Func<EntityWithoutDefaultOperationsAtServiceModelModelValueNode, Guid> entityWithoutDefaultOperationsAtServiceModelModelKeySelector1 ;


    	private static Func<EntityWithoutDefaultOperationsAtServiceModelModelValueNode, EntityWithoutDefaultOperationsAtServiceModelModel> entityWithoutDefaultOperationsAtServiceModelModelModelSelector1 ;


    	private static Func<EntityWithoutDefaultOperationsAtServiceModelModelValueNode, Guid> entityWithoutDefaultOperationsAtServiceModelModelKeySelector2 ;


    	private static Func<EntityWithoutDefaultOperationsAtServiceModelModelValueNode, EntityWithoutDefaultOperationsAtServiceModelModel> entityWithoutDefaultOperationsAtServiceModelModelModelSelector2 ;


    	private static Func<EntityWithoutDefaultOperationsAtServiceModelModelValueNode, Guid> entityWithoutDefaultOperationsAtServiceModelModelKeySelector3 ;


    	private static Func<EntityWithoutDefaultOperationsAtServiceModelModelValueNode, EntityWithoutDefaultOperationsAtServiceModelModel> entityWithoutDefaultOperationsAtServiceModelModelModelSelector3 ;


    	#endregion

    	#region AllAttributesEntityModel ~ AllAttributesEntityModel

    	/// <summary>
    	/// Three pairs for AllAttributesEntityModel, taking AllAttributesEntityModelValueNode.
    	/// </summary>
    	private static Func<AllAttributesEntityModelValueNode, Guid> allAttributesEntityModelKeySelector1 ;


    	private static Func<AllAttributesEntityModelValueNode, AllAttributesEntityModel> allAttributesEntityModelModelSelector1 ;


    	private static Func<AllAttributesEntityModelValueNode, Guid> allAttributesEntityModelKeySelector2 ;


    	private static Func<AllAttributesEntityModelValueNode, AllAttributesEntityModel> allAttributesEntityModelModelSelector2 ;


    	private static Func<AllAttributesEntityModelValueNode, Guid> allAttributesEntityModelKeySelector3 ;


    	private static Func<AllAttributesEntityModelValueNode, AllAttributesEntityModel> allAttributesEntityModelModelSelector3 ;


    	#endregion

    	#region JoinEntityModel ~ JoinEntityModel

    	/// <summary>
    	/// Three pairs for JoinEntityModel in the final region. Its key selectors share
    	/// JoinEntityModelValueNode with its model selectors.
    	/// </summary>
    	private static Func<JoinEntityModelValueNode, Guid> joinEntityModelKeySelector1 ;


    	private static Func<JoinEntityModelValueNode, JoinEntityModel> joinEntityModelModelSelector1 ;


    	private static Func<JoinEntityModelValueNode, Guid> joinEntityModelKeySelector2 ;


    	private static Func<JoinEntityModelValueNode, JoinEntityModel> joinEntityModelModelSelector2 ;


    	private static Func<JoinEntityModelValueNode, Guid> joinEntityModelKeySelector3 ;


    	/// <summary>
    	/// Model selector 3 for JoinEntityModel closes the last region. Among the fields shown,
    	/// only the six JoinEntityModel selectors take JoinEntityModelValueNode.
    	/// </summary>
    	private static Func<JoinEntityModelValueNode, JoinEntityModel> joinEntityModelModelSelector3 ;


    	#endregion
    }
}
