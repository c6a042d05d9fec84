using System;
using System.Xml.Serialization;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.ExceptionManagment;
using Vortal.CommonLibrary.DataAccess.Pagination;
using Vortal.CommonLibrary.Entities.Audit;
using System.Diagnostics.CodeAnalysis;


namespace AlraBex.Entities.Test{
	/// <summary>
	/// Auto-generated Internface representing Entity TestEntity
	/// </summary>
	public partial interface ITestEntity : IEntity {
		/// <summary>
		/// Identifier of the entity, a 64-bit integer.
		/// </summary>
		global::System.Int64 Id { get; set; }
		/// <summary>
		/// A single child of the same interface type, so entities can nest.
		/// </summary>
		ITestEntity ChildEntity { get; set; }
		/// <summary>
		/// Settable, so the whole child list can be replaced, not just its items.
		/// </summary>
		Vortal.CommonLibrary.Entities.EntityList<ITestEntity> ChildEntities { get; set; }

		bool Equals(ITestEntity other,Vortal.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList);
		bool Equals(ITestEntity other,Vortal.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Vortal.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler);

		/// <summary>
		/// markAsNew tells the clone whether to be marked as a new entity.
		/// </summary>
		ITestEntity Clone(bool markAsNew);
		/// <summary>
		/// Takes an EntityCloneConfiguration for finer control over the clone.
		/// </summary>
		ITestEntity Clone(EntityCloneConfiguration configuration);
	}
}
