/*
 * Abstract serializable base that derives from NodeBase over HomePageModel and exposes only a
 * protected constructor for subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class HomePageModelCollectionGenerated : NodeBase<HomePageModel>
	{
		protected HomePageModelCollectionGenerated()
		{
		}
	}
}
