/*
 * Extends the wall test controller so the wall is backed by flat-tree data stored as element data
 * under a fixed key and filled with three sample rows. InitializeWallElement lets the base create
 * the wall, then reuses stored tree data or creates and registers new data, adds the rows and
 * points the wall at that key. The paging interface members are implemented explicitly, so they
 * are reached only through that interface.
 */
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts.ViewElements;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlraBex.Mvc.ViewElements.RowCreators.Wall;
using AlraBex.Mvc.ViewElements.RowCreatorModels.Wall;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularList;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    public class MVCViewWallTestsController : AlraBex.Mvc.ViewElements.Controllers.Generated.MVCViewWallTestsControllerGenerated, IMVCViewPaginatedFlatTreeController
    {
        /// <summary>
        /// Key shared by GetElementData, AddElementData and the wall's DataKey; all three must
        /// match for the wall to find its rows.
        /// </summary>
        public const string WallTreeDataKey = "WallTestElement";

        /// <summary>
        /// Excluded from binary serialization of the controller; the data is kept through element
        /// data instead.
        /// </summary>
        [NonSerialized]
        private MVCViewFlatTreeData _wallTreeData;
        public MVCViewFlatTreeData WallTreeData
        {
            get { return _wallTreeData; }
            set { _wallTreeData = value; }
        }

        public void TryGetWallTreeData()
        {
            MVCViewElementData elemData = GetElementData(WallTreeDataKey);
            // A missing entry or one of another type leaves WallTreeData unchanged.
            if(elemData != null && elemData is MVCViewFlatTreeData)
            {
                WallTreeData = elemData as MVCViewFlatTreeData;
            }
        }

        public void InitializeWallTreeData()
        {
            WallTreeData = new MVCViewFlatTreeData();
        }

        public override void InitializeWallElement()
        {
            base.InitializeWallElement();
            // Stored tree data, when present, is reused before any new instance is created.
            TryGetWallTreeData();
            
            if (WallTreeData == null)
            {
                InitializeWallTreeData();
                // Newly created data is registered so a later TryGetWallTreeData finds it.
                AddElementData(WallTreeDataKey, WallTreeData);
            }
            MVCViewWallTestRowCreator rc = null;
            MVCViewWallTestRowModel rcModel = null;
            // Adds rows with identifiers "0", "1" and "2", each declaring 10 child rows and placed
            // at index i.
            for (int i = 0; i < 3; i++)
            {
                rcModel = new MVCViewWallTestRowModel() { RowIdentifier = i.ToString() };
                rcModel.ChildRows = 10;
                rc = new MVCViewWallTestRowCreator() {Tag = rcModel };
                WallTreeData.AddItem(rc, i);
            }
            // Links the wall to its tree data by key.
            _wallWall.DataKey = WallTreeDataKey;
        }

        public MVCViewWallTestsController()
        {
            
        }

        #region IMVCViewPaginatedFlatTreeController implementation

        System.Web.Mvc.ActionResult IMVCViewPaginatedFlatTreeController.OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return null;
        }

        void IMVCViewPaginatedFlatTreeController.ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        void IMVCViewPaginatedFlatTreeController.AddTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        #endregion
    }
}
