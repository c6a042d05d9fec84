// Stand-in for the common business categorization entity (NextWay.CommonBusiness.Entities.Categories):
// a category (code and name) that entities refer to by id, read through its repository.
using System;
using System.Data;
using System.IO;
using Fenlalio.CommonLibrary.Entities;

namespace NextWay.CommonBusiness.Entities.Categories
{
	/// <summary>A category: code and name.</summary>
	[Serializable]
	public abstract class CategorizationGenerated : BaseEntity
	{
		public const string CLASS_NAME = "NextWay.CommonBusiness.Entities.Categories.Categorization";

		private static CategorizationRepository repository;

		public static CategorizationRepository Repository {
			get { return repository ?? (repository = new CategorizationRepository("MDATests")); }
			set { repository = value; }
		}

		public virtual string Code { get; set; }

		public virtual string Name { get; set; }

		public override string ClassName => CLASS_NAME;

		public override object Clone() {
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual Categorization Clone(EntityCloneConfiguration configuration) {
			Categorization cloned = new Categorization { Id = Id, VersionNumber = VersionNumber, Code = Code, Name = Name };
			if(configuration.MarkAsNew) {
				cloned.MarkNew();
				cloned.Id = GenerateRandomId();
			}
			return cloned;
		}

		public override int GetSerializationTypeCode() {
			return CLASS_NAME.GetHashCode();
		}

		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw) {
			bw.Write(Code ?? string.Empty);
			bw.Write(Name ?? string.Empty);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br) {
			Code = br.ReadString();
			Name = br.ReadString();
			base.DeserializeFieldsFromBinary(br);
		}

		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			Code = GetString(dr, "Code");
			Name = GetString(dr, "Name");
		}

		/// <summary>Equal when the other categorization has the same id, code and name.</summary>
		public bool Equals(CategorizationGenerated other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			if(compareHandler != null && !compareHandler(this, other)) {
				return true;
			}
			return other != null && Id == other.Id && Code == other.Code && Name == other.Name;
		}

		public override string ToString() {
			return Name ?? Code;
		}
	}

	[Serializable]
	public class Categorization : CategorizationGenerated
	{
	}

	/// <summary>Reads categorizations (dbo.CategorizationGetById…).</summary>
	public class CategorizationRepository : EntityRepository<Categorization>
	{
		public CategorizationRepository(string databaseName) : base(databaseName) {
		}
	}
}
