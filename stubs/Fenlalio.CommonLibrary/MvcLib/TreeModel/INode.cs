// Stand-in for the framework's tree model contracts (Fenlalio.CommonLibrary.MvcLib.TreeModel): a node of a
// model tree, the identifier that names it to the view, and the validator it runs.
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface INode
    {
        /// <summary>Names the node to the view element bound to it.</summary>
        INodeIdentifier NodeId { get; set; }

        INode ParentNode { get; set; }

        bool IsDirty { get; }

        bool IsEnabled { get; set; }

        /// <summary>The messages of the last Validate, the node's and those of the nodes below it.</summary>
        CustomList<string> ValidationMessages { get; }

        /// <summary>Runs the validators of the node and of the nodes below it.</summary>
        bool Validate();
    }

    public interface INodeIdentifier
    {
        string Name { get; set; }

        /// <summary>Finds the node again in its model (GetChildNodeRecursive).</summary>
        string Id { get; }

        /// <summary>The label of the element the node is shown in.</summary>
        IValueWrapper<string> Label { get; set; }
    }

    public interface INodeValidator
    {
        bool Validate(INode node);
    }
}
