/*
 * Contract for a CloneEntity: a read-only Agg list of CloneBaseEntity items, equality checks
 * driven by comparison options, and two Clone overloads typed as ICloneEntity, one taking a
 * markAsNew flag and one an EntityCloneConfiguration.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using System.Diagnostics.CodeAnalysis;


namespace AlraBex.Entities.Test{
	/// <summary>
	/// Auto-generated Internface representing Entity CloneEntity
	/// </summary>
	public partial interface ICloneEntity : IEntity {
		/// <summary>
		/// Only a getter is declared, so the list cannot be replaced through this interface.
		/// </summary>
		Fenlalio.CommonLibrary.Entities.EntityList<CloneBaseEntity> Agg { get ; }

		bool Equals(ICloneEntity other,Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList);
		bool Equals(ICloneEntity other,Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler);

		ICloneEntity Clone(bool markAsNew);
		ICloneEntity Clone(EntityCloneConfiguration configuration);
	}
}
