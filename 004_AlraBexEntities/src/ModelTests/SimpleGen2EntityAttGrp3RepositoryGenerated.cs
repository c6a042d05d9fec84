/*
 * Sets up the repository for attribute group 3 of SimpleGen2Entity. The constructor reuses the
 * entity repository's database, sets the single-row and bulk update procedure names, and copies
 * the entity repository's two NIE settings. The base class gets bulk rows from CreateUpdateTable
 * and single-update parameters from AddCommonParameters, and this class supplies both.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlraBex.Entities.ModelTests
{
	public partial class SimpleGen2EntityAttGrp3RepositoryGenerated : AttributeGroupRepository<SimpleGen2EntityAttGrp3>
	{
		public SimpleGen2EntityAttGrp3RepositoryGenerated()
		{
			// Uses the same database object as the entity, so group and entity updates target one
			// database.
			Database = SimpleGen2Entity.Repository.Database;
			
			//setting stored procedures names
			UpdateProc = "dbo.SimpleGen2EntityAttGrp3Update";
			BulkUpdateProcedureName = "dbo.SimpleGen2EntityAttGrp3BulkUpdate";
			// The two settings are read once, when the repository is constructed.
			ShouldCreateNIELog = SimpleGen2EntityGenerated.Repository.CreateNIELog();
			ShouldIndexNIEData = SimpleGen2EntityGenerated.Repository.IndexNIEData();
			
			EntityHasMultiLanguageAttributes = false;
			EntityResourcesTableName = "SimpleGen2Entity_Resources";
		}
		
		protected override AttGrpUpdateTable<SimpleGen2EntityAttGrp3> CreateUpdateTable()
    	{
    		return new SimpleGen2EntityAttGrp3UpdateTable();
    	}
   		
   		/// <summary>
   		/// Adds DefaultLanguage, IntegerAtt and TextAtt as named input parameters, each value
   		/// converted by GetDbValue.
   		/// </summary>
   		protected override void AddCommonParameters(DbCommand command, SimpleGen2EntityAttGrp3 entity)
		{
			//Setting parameters to stored procedure
			Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
			
			Database.AddInParameter(command, "IntegerAtt", DbType.Int32, GetDbValue(entity.IntegerAtt));
			
			Database.AddInParameter(command, "TextAtt", DbType.String, GetDbValue(entity.TextAtt));
		
		}
	}
}
