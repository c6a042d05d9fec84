// Stand-in for the framework's model bases (Fenlalio.CommonLibrary.MvcLib.Models): a model is a tree node
// whose children are its attribute nodes; an instance model backs a screen, an entity model an entity
// with its id and version.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    [Serializable]
    public abstract class MVCModelBase : NodeBase<INode>, ICloneable
    {
        private readonly CustomList<string> _modelValidationMessages = new CustomList<string>();

        protected MVCModelBase()
        {
            InternalUID = Guid.NewGuid();
            IsValid = true;
        }

        /// <summary>Tells one model from another (kept by copies of a model).</summary>
        public Guid InternalUID { get; set; }

        /// <summary>False once a validation of the model's data failed.</summary>
        public bool IsValid { get; set; }

        public void AddValidationMessages(IEnumerable<string> messages)
        {
            _modelValidationMessages.AddRange(messages);
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }

    [Serializable]
    public abstract partial class MVCInstanceModelBase : MVCModelBase
    {
        /// <summary>Makes the model of an included screen a child of this one.</summary>
        public void AddChildModel(MVCModelBase model)
        {
            AddChildNode(model);
        }

        /// <summary>The trace the model writes its errors to.</summary>
        protected ModelTrace Trace()
        {
            return new ModelTrace(GetType());
        }
    }

    /// <summary>Writes a model's errors to the application's trace listeners.</summary>
    public class ModelTrace
    {
        private readonly Type _source;

        public ModelTrace(Type source)
        {
            _source = source;
        }

        public void Error(Exception exception, string message)
        {
            System.Diagnostics.Trace.TraceError("{0}: {1} {2}", _source.FullName, message, exception);
        }
    }

    [Serializable]
    public abstract class MVCViewModelBase : MVCModelBase
    {
    }

    /// <summary>An entity model: its id, and whether it is saved yet.</summary>
    public interface IMVCEntityModel : INode
    {
        Int64ValueNode Id { get; }

        bool IsNew { get; }
    }

    [Serializable]
    public abstract class MVCEntityModelBase : MVCModelBase, IMVCEntityModel
    {
        private static Random _random = new Random();
        private Int64ValueNode _id;
        private Int32ValueNode _versionNumber;

        protected MVCEntityModelBase()
        {
            Id = new Int64ValueNode();
            VersionNumber = new Int32ValueNode();
        }

        /// <summary>The entity's id; a new node takes the old one's place among the children.</summary>
        public Int64ValueNode Id
        {
            get { return _id; }
            set
            {
                ReplaceChildNode(_id, value);
                _id = value;
            }
        }

        public Int32ValueNode VersionNumber
        {
            get { return _versionNumber; }
            set
            {
                ReplaceChildNode(_versionNumber, value);
                _versionNumber = value;
            }
        }

        /// <summary>True for an entity not saved yet.</summary>
        public bool IsNew { get; private set; }

        public void MarkNew()
        {
            IsNew = true;
        }

        /// <summary>A node with a negative random id, for an entity that has none yet.</summary>
        public static Int64ValueNode GenerateRandomId()
        {
            lock (_random)
            {
                return new Int64ValueNode(-(long)(_random.NextDouble() * long.MaxValue) - 1);
            }
        }
    }
}
