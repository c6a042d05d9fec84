/*
 * Generated base for the home page model. It holds an init action and a perspective, both kept as
 * nullable fields, registers itself under a fixed node name and attaches a HomePageModelValidator.
 * It creates no child value nodes, so IsDirty reports only the base flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class HomePageModelGenerated : MVCInstanceModelBase
	{
		
		#region Fields
		private HomePageInitActionEnum? _initAction;
		
		#endregion
		
		public HomePageInitActionEnum InitAction
		{
			get
			{
				// A null action is replaced by Index on the first read and stored, so the field is
				// no longer null after that read.
				if (!_initAction.HasValue)
				{
					_initAction = HomePageInitActionEnum.Index;
				}
					return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private HomePagePerspectiveEnum? _enumCurrentPerspective = null;

		public HomePagePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a missing perspective is never stored; each read returns
				// Default while the field stays null.
				if (!_enumCurrentPerspective.HasValue)
				{
					return HomePagePerspectiveEnum.Default;
				}
					return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		public HomePageModelGenerated(HomePageInitActionEnum? initAction, HomePagePerspectiveEnum? initPerspective)
			: base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeId = new NodeIdentifier{Name = "HomePageModel",Owner = this};
			
			Validator = new HomePageModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				return base.IsDirty;
			}
		}
	}
}
