// Stand-in for the framework's system-object entity base: what the framework entities that the indexer
// lists (Fenlalio.CommonLibrary.Entities.*: Message, AlertGroup, File…) share; each is read by id ranges.
using System;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>A framework entity known by its id only.</summary>
	[Serializable]
	public abstract class SystemObjectEntity : BaseEntity
	{
		public override string ClassName => GetType().FullName;

		public override object Clone() {
			return MemberwiseClone();
		}

		public override int GetSerializationTypeCode() {
			return ClassName.GetHashCode();
		}

		public override string GetXmlSerializationElementName() {
			return ClassName;
		}
	}

	/// <summary>One row of a GetAll…Ids query: an entity id.</summary>
	[Serializable]
	public abstract class SystemObjectIdsQueryResultSet : BaseEntity4Search, IFillable
	{
		public virtual long Id { get; set; }

		public void Fill(System.Data.IDataReader dr) {
			Id = BaseEntity.GetInt64(dr, "Id");
		}
	}

	/// <summary>The repository of a framework entity: its ids by range (dbo.XGetAllXIds, StartIdx/EndIdx).</summary>
	public class SystemObjectRepository<T> : EntityRepository<T> where T : SystemObjectEntity
	{
		public SystemObjectRepository(string databaseName) : base(databaseName) {
		}

		protected PagedList<TRow> GetAllIds<TRow>(long startIndex, long endIndex) where TRow : SystemObjectIdsQueryResultSet {
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, startIndex);
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, endIndex);
			return GetCustomList<TRow>(parameters, "[dbo].[" + typeof(T).Name + "GetAll" + typeof(T).Name + "Ids]", false);
		}
	}
}
