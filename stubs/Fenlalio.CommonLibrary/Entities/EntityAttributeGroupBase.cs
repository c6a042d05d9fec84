// Stand-in for the framework's attribute group base (Fenlalio.CommonLibrary.Entities.EntityAttributeGroupBase):
// a view of some attributes of an entity, read from a row.
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>Some attributes of an entity, with the entity's id and version.</summary>
	[Serializable]
	public abstract class EntityAttributeGroupBase : IFillable
	{
		public virtual long Id { get; set; }

		public virtual int VersionNumber { get; set; }

		public abstract string ClassName { get; }

		public void Fill(IDataReader dr) {
			FillInternal(dr);
		}

		protected virtual void FillInternal(IDataReader dr) {
			Id = GetInt64(dr, "Id");
			VersionNumber = GetInt32(dr, "VersionNumber");
		}

		public static string GetString(IDataReader dr, string column) => BaseEntity.GetString(dr, column);
		public static int GetInt32(IDataReader dr, string column) => BaseEntity.GetInt32(dr, column);
		public static long GetInt64(IDataReader dr, string column) => BaseEntity.GetInt64(dr, column);
	}
}
