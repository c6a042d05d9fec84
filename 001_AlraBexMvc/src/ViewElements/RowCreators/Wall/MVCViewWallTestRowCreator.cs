/*
 * Builds wall test rows that make their children up rather than reading them from the model. Each
 * page produces five child creators whose identifiers come from the parent identifier and the
 * child index. The paging settings report ChildRows as the total and always claim more records.
 */
using System;
using AlraBex.Mvc.ViewElements.RowCreatorModels.Wall;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Infinity;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlraBex.Mvc.ViewElements.RowCreators.Wall
{
	[Serializable()]
	public class MVCViewWallTestRowCreator : MVCViewFlatTreeRowCreator<MVCViewWallTestRowModel>
	{
		public override bool HasChildNodes()
		{
			// Only the count decides whether the row expands; GetChildNodes never reads the
			// model's children.
			return this.Tag.ChildRows > 0;
		}
		
		public override void AddContent(MVCViewTableCell contentCell)
		{
			base.AddContent(contentCell);
			
			MVCViewSpan spRowText = new MVCViewSpan() { Controller = contentCell.Controller, 
				Text = new StringValueWrapper(this.Tag.RowText),
				};

			
			contentCell.ChildElements.Add(spRowText);

		}

		public override Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
		{
			Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator> childs = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator>();
			
			int startIndex;
			int endIndex;
			
			if (rowData.PagingData != null)
			{
				// Page 2 gives indexes 10 to 14, since the end index 15 is exclusive.
				startIndex = rowData.PagingData.CurrentPageNumber * 5;
				endIndex = rowData.PagingData.CurrentPageNumber * 5 + 5;
			}
			else
			{
				// With no paging data, the first five indexes are used.
				startIndex = 0;
				endIndex = 5;
			}

			for(int i = startIndex; i < endIndex; i++)
			{
				MVCViewWallTestRowCreator row = new MVCViewWallTestRowCreator() { ParentRow = this, 
																					Tag = new MVCViewWallTestRowModel() { RowIdentifier = this.Tag.RowIdentifier + i} };
				childs.Add(row);
			}
			
			return childs;
		}

		public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
		{
			base.ConfigureRowPagingData(paginationData);
			paginationData.UsePaging = BooleanValueWrapper.TRUE;
		}

		public override void AddPaginationData(MVCViewPaginationElementData paginationData)
		{
			base.AddPaginationData(paginationData);
			// Set to true whatever the page number, so paging never reports an end from this
			// value.
			paginationData.HasMoreRecords = true;
			paginationData.PageSize = 5;
			paginationData.TotalRecordsCount = this.Tag.ChildRows;
		}
	}
}
