/*
 * Collection of SimpleEnumValueNode items whose values are the nullable enum, with no members
 * beyond its base.
 */
using System;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class SimpleEnumValueNodeCollection : PrimitiveValueNodeCollectionBase<SimpleEnumValueNode, SimpleEnumDataContract?>
	{
	}
}
