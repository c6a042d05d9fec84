/*
 * Holds the concrete post-action-tests model and its value node, collection, collection value node
 * and validator, which only pass through to their generated bases. The generated constructor
 * creates two string nodes and the DummySelectList collection as child nodes. IsDirty is true when
 * the base or any of those three nodes is dirty.
 */
using AlraBex.Mvc.ActionsTests.Models.Generated;
using System;


namespace AlraBex.Mvc.ActionsTests.Models
{
    /// <summary>
    /// Model PostActionTestsModel
    /// </summary>
	[Serializable()]
	public class PostActionTestsModel : PostActionTestsModelGenerated
	{
        /// <summary>
        /// If initAction is null, InitAction becomes Index on its first read and keeps that value.
        /// If initPerspective is null, CurrentPerspective reads as Default but stays unset.
        /// </summary>
        public PostActionTestsModel(PostActionTestsInitActionEnum? initAction, PostActionTestsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {}
	}
    /// <summary>
    /// Value node class: PostActionTestsModelValueNode
    /// </summary>
    [Serializable()]
    public class PostActionTestsModelValueNode : PostActionTestsModelValueNodeGenerated
    {
        public PostActionTestsModelValueNode() : base() { }
        public PostActionTestsModelValueNode(PostActionTestsModel value) : base(value) { }
    }

    /// <summary>
    /// Model PostActionTestsModelCollection
    /// </summary>
    [Serializable()]
    public class PostActionTestsModelCollection : PostActionTestsModelCollectionGenerated
    { }
    /// <summary>
    /// Model PostActionTestsModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public class PostActionTestsModelValueNodeCollectionValueNode : PostActionTestsModelValueNodeCollectionValueNodeGenerated
    { }
    /// <summary>
    /// Model PostActionTestsModelValidator
    /// </summary>
    [Serializable()]
    public class PostActionTestsModelValidator : PostActionTestsModelValidatorGenerated
    { }
}
