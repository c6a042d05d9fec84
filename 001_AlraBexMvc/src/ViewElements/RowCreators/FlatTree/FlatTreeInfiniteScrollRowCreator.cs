/*
 * Builds flat-tree rows whose children load by infinite scroll, one creator per node of the Tag's
 * child list. AddContent fills each row's cell with the row's code and four buttons that post to
 * controller actions over Ajax. ConfigureRow switches the row to infinite-scroll paging, and
 * AddPaginationData reports the page size and child count. GetChildNodes then reads the next index
 * window from the paging data and wraps those children in new creators of this same class, so
 * every level below pages the same way.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Infinity;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Mvc.ViewElements.RowCreators.FlatTree
{
	[Serializable()]
	public class FlatTreeInfiniteScrollRowCreator : FlatTreeTestRowCreator
	{
		/// <summary>
		/// Does not call the base AddContent, so the cell holds only the elements built here.
		/// </summary>
		public override void AddContent(MVCViewTableCell contentCell)
		{
			MVCControllerBase controller = contentCell.Controller;
			// Assigning a new collection drops any elements already in the cell.
			contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			
			MVCViewSpan spRowIdentifier = new MVCViewSpan() {
				Id = "RowIdentifier",
				Controller = controller,
				Text = new StringValueWrapper(this.Tag.UniqueCode),
				Title = new StringValueWrapper(this.Tag.UniqueCode)
			};
			
			
			// The first/last buttons send ParentIdentifier and the above/below buttons send
			// BaseRowIdentifier, all from GetFlatTreeUniqueCode, while the span shows UniqueCode.
			MVCViewButton btnAddAtFirst = new MVCViewButton() {
				Id = "RowAddAtFirstButton",
				Text = new StringValueWrapper("Add At First"),
				Controller = controller,
				
				OnClick = { 
					new MVCViewElementCallActionTrigger()
					{
						ActionName = "AddRowAtFirst",
						ControllerName = controller.ControllerName,
						AreaName = controller.AreaName,
						UseAjax = true,
						
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument()
							{
								Name = "ParentIdentifier",
								Value = new StringValueWrapper(this.Tag.GetFlatTreeUniqueCode())
							},
							
						}
						
					},
				},
				
			};
			
			
			MVCViewButton btnAddAtLast = new MVCViewButton() {
				Id = "RowAddAtLastButton",
				Text = new StringValueWrapper("Add At Last"),
				Controller = controller,
				
				OnClick = { 
					new MVCViewElementCallActionTrigger()
					{
						ActionName = "AddRowAtLast",
						ControllerName = controller.ControllerName,
						AreaName = controller.AreaName,
						UseAjax = true,
						
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument()
							{
								Name = "ParentIdentifier",
								Value = new StringValueWrapper(this.Tag.GetFlatTreeUniqueCode())
							},
							
						}
						
					},
				},
				
			};
			
			
			MVCViewButton btnAddAtBellow = new MVCViewButton() {
				Id = "RowAddAtBellowButton",
				Text = new StringValueWrapper("Add At Bellow"),
				Controller = controller,
				
				OnClick = { 
					new MVCViewElementCallActionTrigger()
					{
						ActionName = "AddRowAtBellow",
						ControllerName = controller.ControllerName,
						AreaName = controller.AreaName,
						UseAjax = true,
						
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument()
							{
								Name = "BaseRowIdentifier",
								Value = new StringValueWrapper(this.Tag.GetFlatTreeUniqueCode())
							},
							
						}
						
					},
				},
				
			};
			
			
			MVCViewButton btnAddAtAbove = new MVCViewButton() {
				Id = "RowAddAtAboveButton",
				Text = new StringValueWrapper("Add At Above"),
				Controller = controller,
				
				OnClick = { 
					new MVCViewElementCallActionTrigger()
					{
						ActionName = "AddRowAtAbove",
						ControllerName = controller.ControllerName,
						AreaName = controller.AreaName,
						UseAjax = true,
						
						Arguments = new MVCViewArgumentCollection()
						{
							new MVCViewArgument()
							{
								Name = "BaseRowIdentifier",
								Value = new StringValueWrapper(this.Tag.GetFlatTreeUniqueCode())
							},
							
						}
						
					},
				},
				
			};
			
			

			// The order of these Add calls sets the display order: span, first, last, above,
			// below, which differs from the order the buttons are built.
			contentCell.ChildElements.Add(spRowIdentifier);
			contentCell.ChildElements.Add(btnAddAtFirst);
			contentCell.ChildElements.Add(btnAddAtLast);
			contentCell.ChildElements.Add(btnAddAtAbove);
			contentCell.ChildElements.Add(btnAddAtBellow);

		}
		
		
		public override void ConfigureRow(MVCViewFlatTreeRow row)
		{
			row.Data.UsePaging = BooleanValueWrapper.TRUE;
			row.Data.PagingType = FlatTreePagingType.InfiniteScroll;
		}
		
		
		public override bool HasChildNodes()
		{
			return this.Tag.Childs.Count > 0;
		}
		
		/// <summary>
		/// Left empty without calling base, so no base paging setup runs here; paging is set in
		/// ConfigureRow instead.
		/// </summary>
		public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
		{
		}
		
		public override void AddPaginationData(MVCViewPaginationElementData paginationData)
		{
			// With 25 children this reports a total of 25 in pages of 10.
			paginationData.PageSize = 10;
			paginationData.TotalRecordsCount = this.Tag.Childs.Count;
		}

		public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
		{
			CustomList<IMVCViewFlatTreeRowCreator> childs = new CustomList<IMVCViewFlatTreeRowCreator>();
			
			// Any other paging type returns an empty list, so the row shows no children.
			if (rowData.PagingType == FlatTreePagingType.InfiniteScroll)
			{
				// Requires PagingData to be an MVCViewFlatTreeInfiniteScrollData; for any other
				// type the as-cast gives null.
				MVCViewFlatTreeInfiniteScrollData paginationData = rowData.PagingData as MVCViewFlatTreeInfiniteScrollData;
				
				int startIndex = paginationData.GetNextStartIndex();
				int endIndex = paginationData.GetNextEndIndex();

				// endIndex is exclusive and both bounds index Tag.Childs directly, so the window
				// must stay within Childs.Count.
				for(int i = startIndex; i < endIndex; i++)
				{
					// Each child gets this row as ParentRow and its own child node as Tag, so it
					// pages its children the same way.
					FlatTreeTestRowCreator row = new FlatTreeInfiniteScrollRowCreator() {ParentRow = this, Tag = this.Tag.Childs[i]};
					childs.Add(row);
				}
			}
			
			
			return childs;
		}



	}
}
