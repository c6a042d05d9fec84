// Stand-in for the framework's common entities (Fenlalio.CommonLibrary.Entities.Common): folders of a screen,
// key/value pairs and the chart and timeline objects that view models carry.
using System;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>A folder (saved search) of a screen.</summary>
	[Serializable]
	public abstract class FolderGenerated : SystemObjectEntity
	{
		private static FolderRepository repository;

		public static FolderRepository Repository {
			get { return repository ?? (repository = new FolderRepository("MDATests")); }
			set { repository = value; }
		}

		public virtual string Name { get; set; }
		public virtual string Label { get; set; }
		public virtual string FolderCode { get; set; }
		/// <summary>Search, Perspective or CustomSearch (FolderTypeDataContract's order).</summary>
		public virtual int FolderType { get; set; }
		/// <summary>The query of a custom search folder and its result columns (names, comma-separated).</summary>
		public virtual string QuerySQL { get; set; }
		public virtual string ResultColumns { get; set; }

		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			Name = GetString(dr, "Name");
			Label = GetString(dr, "Label");
			FolderCode = GetString(dr, "FolderCode");
			FolderType = GetInt32(dr, "FolderType");
			QuerySQL = GetString(dr, "QuerySQL");
			ResultColumns = GetString(dr, "ResultColumns");
		}
	}

	[Serializable]
	public class Folder : FolderGenerated
	{
	}

	public class FolderRepository : EntityRepository<Folder>
	{
		public FolderRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The folders of a user and company on a screen (dbo.FolderGetFoldersByUserCode).</summary>
		public CustomList<Folder> GetFoldersByUserCode(string userCode, string companyCode, string screenCode) {
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("UserCode", DbType.String, GetDbValue(userCode));
			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(companyCode));
			parameters.AddInParameter("ScreenCode", DbType.String, GetDbValue(screenCode));
			return GetCustomList(parameters, "[dbo].[FolderGetFoldersByUserCode]", false, false);
		}
	}

	/// <summary>A key and its value.</summary>
	[Serializable]
	public class KeyValuePair
	{
		public string Key { get; set; }
		public string Value { get; set; }
	}

	/// <summary>A bubble chart of a view model.</summary>
	[Serializable]
	public class BubbleChart
	{
	}

	/// <summary>A horizontal timeline of a view model.</summary>
	[Serializable]
	public class HorizontalTimeline
	{
	}

	/// <summary>A vertical timeline of a view model.</summary>
	[Serializable]
	public class VerticalTimeline
	{
	}
}
