/*
 * Contract for a TestEntity that can refer to its own type: ChildEntity and ChildEntities hold
 * other ITestEntity values, so instances can form trees. It also declares equality driven by
 * comparison options and two Clone overloads returning ITestEntity.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using System.Diagnostics.CodeAnalysis;


namespace AlraBex.Entities.Test{
	/// <summary>
	/// Auto-generated Internface representing Entity TestEntity
	/// </summary>
	public partial interface ITestEntity : IEntity {
		global::System.Int64 Id { get; set; }
		ITestEntity ChildEntity { get; set; }
		Fenlalio.CommonLibrary.Entities.EntityList<ITestEntity> ChildEntities { get; set; }

		bool Equals(ITestEntity other,Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList);
		bool Equals(ITestEntity other,Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler);

		ITestEntity Clone(bool markAsNew);
		ITestEntity Clone(EntityCloneConfiguration configuration);
	}
}
