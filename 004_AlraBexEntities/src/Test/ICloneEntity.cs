using System.Xml.Serialization;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.ExceptionManagment;
using Vortal.CommonLibrary.DataAccess.Pagination;
using Vortal.CommonLibrary.Entities.Audit;
using System.Diagnostics.CodeAnalysis;


namespace AlraBex.Entities.Test{
	/// <summary>
	/// Auto-generated Internface representing Entity CloneEntity
	/// </summary>
	public partial interface ICloneEntity : IEntity {
		/// <summary>
		/// Has a getter only, so callers change the list's contents but cannot replace it.
		/// </summary>
		Vortal.CommonLibrary.Entities.EntityList<CloneBaseEntity> Agg { get ; }

		/// <summary>
		/// Compares with another ICloneEntity using the given comparison options.
		/// </summary>
		bool Equals(ICloneEntity other,Vortal.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList);
		/// <summary>
		/// Same comparison, with a handler that decides which objects are compared.
		/// </summary>
		bool Equals(ICloneEntity other,Vortal.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Vortal.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler);

		/// <summary>
		/// markAsNew tells the clone whether to be marked as a new entity.
		/// </summary>
		ICloneEntity Clone(bool markAsNew);
		ICloneEntity Clone(EntityCloneConfiguration configuration);
	}
}
