/*
 * Builds the tree-shaped state of the employee management screen: search criteria, matching result
 * rows, paging figures, search-mode flags, folder selections, and custom query rows and columns.
 * The constructor takes an optional initial action and perspective, names the node, creates each
 * child value node, attaches it with AddChildNode and sets the screen's validator. IsDirty reads
 * the fields holding those children, so the model counts as changed when its base or any child
 * reports a change. InitAction and CurrentPerspective fall back to Index and Default when no value
 * was given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Vortaltests.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeManagementModelGenerated : MVCInstanceModelBase
{
    /// <summary>
    /// Null until the constructor or the setter gives it a value; the InitAction getter fills it in
    /// on first read.
    /// </summary>
    private EmployeeManagementInitActionEnum? _initAction = null;

    /// <summary>
    /// With no stored action, the getter writes Index into the field before returning it, so after
    /// the first read the field holds a value; a model built with initAction null reports Index.
    /// </summary>
    public EmployeeManagementInitActionEnum InitAction
    { 
        get 
        {            
            if (!_initAction.HasValue)
                _initAction = EmployeeManagementInitActionEnum.Index;

            return _initAction.Value;
        }
        set
        {
            _initAction = value;
        }
    }

    /// <summary>
    /// A missing perspective is never written back, unlike _initAction: the getter returns Default
    /// on each read, and the field stays null until a value is set.
    /// </summary>
    EmployeeManagementPerspectiveEnum? _enumCurrentPerspective = null;
    /// <summary>This is the perspective of the current user</summary>

    public EmployeeManagementPerspectiveEnum CurrentPerspective
    { 
        get 
        {
            
            if (!_enumCurrentPerspective.HasValue)
                return EmployeeManagementPerspectiveEnum.Default;

            return _enumCurrentPerspective.Value;
        }
        set
        {
            _enumCurrentPerspective = value;

        }
    }

    List<string> availableScreenCodes;
    EmployeeSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
    /// <summary>
    /// Like each child node below, this is created once in the constructor and can be replaced only
    /// through the protected setter, so callers change its contents rather than the node itself.
    /// </summary>
    public virtual EmployeeSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
    {
        get { return _matchingResult; }
        protected set { _matchingResult = value; }
    }

    EmployeeSearchQueryParametersModelValueNode _searchCriteria;
    public virtual EmployeeSearchQueryParametersModelValueNode SearchCriteria
    {
        get { return _searchCriteria; }
        protected set { _searchCriteria = value; }
    }

    BooleanValueNode _displayAdvancedParams;
    public virtual BooleanValueNode DisplayAdvancedParams
    {
        get { return _displayAdvancedParams; }
        protected set { _displayAdvancedParams = value; }
    }

    BooleanValueNode _searchExecuted;
    public virtual BooleanValueNode SearchExecuted
    {
        get { return _searchExecuted; }
        protected set { _searchExecuted = value; }
    }

    Int32ValueNode _pageNumber;
    public virtual Int32ValueNode PageNumber
    {
        get { return _pageNumber; }
        protected set { _pageNumber = value; }
    }

    Int32ValueNode _startIndex;
    public virtual Int32ValueNode StartIndex
    {
        get { return _startIndex; }
        protected set { _startIndex = value; }
    }

    Int32ValueNode _endIndex;
    public virtual Int32ValueNode EndIndex
    {
        get { return _endIndex; }
        protected set { _endIndex = value; }
    }

    Int32ValueNode _currentPagingStyle;
    public virtual Int32ValueNode CurrentPagingStyle
    {
        get { return _currentPagingStyle; }
        protected set { _currentPagingStyle = value; }
    }

    BooleanValueNode _customSearchMode;
    public virtual BooleanValueNode CustomSearchMode
    {
        get { return _customSearchMode; }
        protected set { _customSearchMode = value; }
    }

    FolderModelValueNode _selectedFolder;
    public virtual FolderModelValueNode SelectedFolder
    {
        get { return _selectedFolder; }
        protected set { _selectedFolder = value; }
    }

    FolderModelValueNodeCollectionValueNode _extraFolders;
    public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
    {
        get { return _extraFolders; }
        protected set { _extraFolders = value; }
    }

    QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
    public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
    {
        get { return _customQueryResult; }
        protected set { _customQueryResult = value; }
    }

    QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
    public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
    {
        get { return _customQueryColumns; }
        protected set { _customQueryColumns = value; }
    }

    /// <summary>
    /// Either argument may be null; both are stored as given, and the property getters supply Index
    /// and Default in that case.
    /// </summary>
    public EmployeeManagementModelGenerated(EmployeeManagementInitActionEnum? initAction, EmployeeManagementPerspectiveEnum? initPerspective)      : base()
    {
        _initAction = initAction;
        _enumCurrentPerspective = initPerspective;

        NodeId = new NodeIdentifier() { Name = "EmployeeManagementModel" , Owner = this};
        // Each child is created and passed to AddChildNode before the next one; all of these
        // fields must be non-null before IsDirty is read, because it dereferences each of them.
        MatchingResult = new EmployeeSearchQueryResultSetModelValueNodeCollectionValueNode();
        this.AddChildNode(MatchingResult);
        SearchCriteria = new EmployeeSearchQueryParametersModelValueNode();
        this.AddChildNode(SearchCriteria);
        DisplayAdvancedParams = new BooleanValueNode();
        this.AddChildNode(DisplayAdvancedParams);
        SearchExecuted = new BooleanValueNode();
        this.AddChildNode(SearchExecuted);
        PageNumber = new Int32ValueNode();
        this.AddChildNode(PageNumber);
        StartIndex = new Int32ValueNode();
        this.AddChildNode(StartIndex);
        EndIndex = new Int32ValueNode();
        this.AddChildNode(EndIndex);
        CurrentPagingStyle = new Int32ValueNode();
        this.AddChildNode(CurrentPagingStyle);
        CustomSearchMode = new BooleanValueNode();
        this.AddChildNode(CustomSearchMode);
        SelectedFolder = new FolderModelValueNode();
        this.AddChildNode(SelectedFolder);
        ExtraFolders = new FolderModelValueNodeCollectionValueNode();
        this.AddChildNode(ExtraFolders);
        CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
        this.AddChildNode(CustomQueryResult);
        CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
        this.AddChildNode(CustomQueryColumns);

        // EmployeeManagementModelValidator adds nothing to its generated base, whose OnValidate
        // accepts every model.
        Validator = new EmployeeManagementModelValidator();
    }
    public override bool IsDirty
    {
        get
        {
            // Reads the backing fields rather than the virtual properties, so a subclass that
            // overrides a property getter does not change which nodes are checked; the || chain
            // stops at the first dirty node.
            return (base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty);
        }
    }
}
}
