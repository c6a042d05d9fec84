/*
 * Builds header rows for the flat tree: the base content comes first, then a span showing the
 * node's flat-tree code.
 */
using System;
using AlraBex.Mvc.ViewElements.RowCreatorModels.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Infinity;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlraBex.Mvc.ViewElements.RowCreators.FlatTree
{
	[Serializable()]
	public class FlatTreeTestHeaderRowCreator : MVCViewFlatTreeRowCreator<FlatTreeTestHeaderNode>
	{
		public override void AddContent(MVCViewTableCell contentCell)
		{
			// Runs first so the base elements stay ahead of the span and ChildElements is ready to
			// take the Add.
			base.AddContent(contentCell);
			
			MVCViewSpan spRowIdentifier = new MVCViewSpan() { Controller = contentCell.Controller, 
				Text = new StringValueWrapper(this.Tag.GetFlatTreeUniqueCode()),
				};

			
			contentCell.ChildElements.Add(spRowIdentifier);

		}
		
		
		
	}
}
