// Stand-in for the framework's persistable attribute group (Fenlalio.CommonLibrary.EntityFramework.PersistableAttributeGroup).
using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.EntityFramework
{
	/// <summary>An attribute group that its AttributeGroupRepository saves.</summary>
	[Serializable]
	public abstract class PersistableAttributeGroup : EntityAttributeGroupBase
	{
	}
}
