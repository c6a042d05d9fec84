// Stand-in for the framework's common models (Fenlalio.CommonLibrary.MvcBase.Common.Models): a key and value
// pair (its generated model and the model over it), and a folder (a saved search or perspective of a management
// screen) with its owner, query and arguments.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class KeyValuePairModelGenerated : MVCModelBase
    {
        public KeyValuePairModelGenerated()
        {
            AddChildNode(Key = new StringValueNode());
            AddChildNode(Value = new StringValueNode());
        }

        public StringValueNode Key { get; private set; }
        public StringValueNode Value { get; private set; }
    }

    [Serializable]
    public class KeyValuePairModel : KeyValuePairModelGenerated
    {
        /// <summary>The generated model that holds the pair's key and value.</summary>
        public KeyValuePairModelGenerated Model
        {
            get { return this; }
        }
    }

    [Serializable]
    public class KeyValuePairModelValueNode : MVCModelValueNodeBase<KeyValuePairModel>
    {
        public KeyValuePairModelValueNode() { }
        public KeyValuePairModelValueNode(KeyValuePairModel value) : base(value) { }
    }

    [Serializable]
    public class FolderArgumentModel : MVCModelBase
    {
        public FolderArgumentModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Value = new StringValueNode());
        }

        public StringValueNode Name { get; private set; }
        public StringValueNode Value { get; private set; }
    }

    [Serializable]
    public class FolderArgumentModelValueNode : MVCModelValueNodeBase<FolderArgumentModel>
    {
        public FolderArgumentModelValueNode() { }
        public FolderArgumentModelValueNode(FolderArgumentModel value) : base(value) { }
    }

    [Serializable]
    public class FolderArgumentModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<FolderArgumentModelValueNode, FolderArgumentModel> { }

    [Serializable]
    public class OwnerTypeValueNode : EnumValueNodeBase<OwnerTypeDataContract> { }

    [Serializable]
    public class FolderTypeValueNode : EnumValueNodeBase<FolderTypeDataContract> { }

    /// <summary>Who a folder belongs to: a user, a company or the product itself.</summary>
    [Serializable]
    public class FolderOwnerModel : MVCModelBase
    {
        public FolderOwnerModel()
        {
            AddChildNode(OwnerType = new OwnerTypeValueNode());
            AddChildNode(OwnerCode = new StringValueNode());
            AddChildNode(CreatedByUserCode = new StringValueNode());
        }

        public OwnerTypeValueNode OwnerType { get; private set; }
        public StringValueNode OwnerCode { get; private set; }
        public StringValueNode CreatedByUserCode { get; private set; }
    }

    [Serializable]
    public class FolderOwnerModelValueNode : MVCModelValueNodeBase<FolderOwnerModel>
    {
        public FolderOwnerModelValueNode() { }
        public FolderOwnerModelValueNode(FolderOwnerModel value) : base(value) { }
    }

    /// <summary>The query of a custom search folder and the columns of its result.</summary>
    [Serializable]
    public class FolderQueryModel : MVCModelBase
    {
        public FolderQueryModel()
        {
            AddChildNode(QuerySQL = new StringValueNode());
            AddChildNode(ResultColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
        }

        public StringValueNode QuerySQL { get; private set; }
        public QueryResultColumnModelValueNodeCollectionValueNode ResultColumns { get; private set; }
    }

    [Serializable]
    public class FolderQueryModelValueNode : MVCModelValueNodeBase<FolderQueryModel>
    {
        public FolderQueryModelValueNode() { }
        public FolderQueryModelValueNode(FolderQueryModel value) : base(value) { }
    }

    [Serializable]
    public class FolderModel : MVCEntityModelBase
    {
        /// <summary>The folders saved in this application, by folder code.</summary>
        private static readonly Dictionary<string, FolderModel> SavedFolders = new Dictionary<string, FolderModel>();

        public FolderModel()
        {
            AddChildNode(FolderCode = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(SentenceCode = new StringValueNode());
            AddChildNode(ScreenCode = new StringValueNode());
            AddChildNode(FolderType = new FolderTypeValueNode());
            AddChildNode(Owner = new FolderOwnerModelValueNode(new FolderOwnerModel()));
            AddChildNode(Query = new FolderQueryModelValueNode(new FolderQueryModel()));
            AddChildNode(Arguments = new FolderArgumentModelValueNodeCollectionValueNode());
        }

        public StringValueNode FolderCode { get; private set; }
        public StringValueNode Name { get; private set; }
        public StringValueNode Label { get; private set; }
        public StringValueNode SentenceCode { get; private set; }
        public StringValueNode ScreenCode { get; private set; }
        public FolderTypeValueNode FolderType { get; private set; }
        public FolderOwnerModelValueNode Owner { get; private set; }
        public FolderQueryModelValueNode Query { get; private set; }
        public FolderArgumentModelValueNodeCollectionValueNode Arguments { get; private set; }

        /// <summary>Saves the folder under its folder code.</summary>
        public void Persist()
        {
            lock (SavedFolders)
            {
                SavedFolders[FolderCode.Value] = this;
            }
        }

        /// <summary>Removes the saved folder of this folder code.</summary>
        public void Delete()
        {
            lock (SavedFolders)
            {
                SavedFolders.Remove(FolderCode.Value ?? string.Empty);
            }
        }
    }

    [Serializable]
    public class FolderModelValueNode : MVCEntityModelValueNodeBase<FolderModel>
    {
        public FolderModelValueNode() { }
        public FolderModelValueNode(FolderModel value) : base(value) { }
    }

    [Serializable]
    public class FolderEditModel : MVCInstanceModelBase
    {
        public FolderEditModel()
        {
            AddChildNode(NewFolder = new FolderModelValueNode(new FolderModel()));
        }

        public FolderModelValueNode NewFolder { get; private set; }
    }
}
