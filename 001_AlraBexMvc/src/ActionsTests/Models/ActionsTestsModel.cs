/*
 * Holds the concrete actions-tests model and its companion value node, collection, collection
 * value node and validator, each adding nothing to its generated base. The generated constructor
 * builds eleven child value nodes and attaches this validator, whose inherited check returns true
 * for every node.
 */
using AlraBex.Mvc.ActionsTests.Models.Generated;
using System;


namespace AlraBex.Mvc.ActionsTests.Models
{
    /// <summary>
    /// Model ActionsTestsModel
    /// </summary>
	[Serializable()]
	public class ActionsTestsModel : ActionsTestsModelGenerated
	{
        /// <summary>
        /// A null initAction makes InitAction store and report Index on its first read. A null
        /// initPerspective makes CurrentPerspective return Default without storing it.
        /// </summary>
        public ActionsTestsModel(ActionsTestsInitActionEnum? initAction, ActionsTestsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {}
	}
    /// <summary>
    /// Value node class: ActionsTestsModelValueNode
    /// </summary>
    [Serializable()]
    public class ActionsTestsModelValueNode : ActionsTestsModelValueNodeGenerated
    {
        public ActionsTestsModelValueNode() : base() { }
        public ActionsTestsModelValueNode(ActionsTestsModel value) : base(value) { }
    }

    /// <summary>
    /// Model ActionsTestsModelCollection
    /// </summary>
    [Serializable()]
    public class ActionsTestsModelCollection : ActionsTestsModelCollectionGenerated
    { }
    /// <summary>
    /// Model ActionsTestsModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public class ActionsTestsModelValueNodeCollectionValueNode : ActionsTestsModelValueNodeCollectionValueNodeGenerated
    { }
    /// <summary>
    /// Model ActionsTestsModelValidator
    /// </summary>
    [Serializable()]
    public class ActionsTestsModelValidator : ActionsTestsModelValidatorGenerated
    { }
}
