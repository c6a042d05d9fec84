using System;
using System.Data.Common;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Data.SqlClient;
using System.Transactions;
using System.Data;
using System.Globalization;

namespace AlraBex.Entities.ModelTests 
{
		[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
        public abstract class SimpleEntityRepositoryGenerated : EntityRepository<SimpleEntity>
        {
			public const string PROC_INSERT = "dbo.SimpleEntityInsert";
			public const string PROC_UPDATE = "dbo.SimpleEntityUpdate";
			public const string PROC_DELETE = "dbo.SimpleEntityDelete";
            public SimpleEntityRepositoryGenerated(string databaseName) : base(databaseName)
            {
            }

		    protected override string InsertProc
		    {
			    get { return PROC_INSERT; }
		    }
			
		    protected override string UpdateProc
		    {
			    get { return PROC_UPDATE; }
		    }
			
		    protected override string DeleteProc
		    {
			    get { return PROC_DELETE; }
		    }
            protected override bool ShouldIndexNIEData
            {
                get { return true; }
            }

            public override List<string> getObjectNamesWhichHaveReferences2me()
            {
                List<string> LstEntities = new List<string>();    
                return LstEntities;
            }

            #region Inserts

		    private void AddCommonParameters(DbCommand command, SimpleEntity entity, int mode)
            {
                if (mode == 2)
                {
                    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
                }
                
                Database.AddInParameter(command, "TextAtt", DbType.String, GetDbValue(entity.TextAtt));
                Database.AddInParameter(command, "IntegerAtt", DbType.Int32, GetDbValue(entity.IntegerAtt));
                Database.AddInParameter(command, "DecimalAtt", DbType.Decimal, GetDbValue(entity.DecimalAtt));
                Database.AddInParameter(command, "BooleanAtt", DbType.Boolean, GetDbValue(entity.BooleanAtt));
                Database.AddInParameter(command, "EnumAtt", DbType.Int32, GetDbValue(entity.EnumAtt));
                Database.AddInParameter(command, "DateAtt", DbType.DateTime, GetDbValue(entity.DateAtt));
                Database.AddInParameter(command, "MultiLangAtt", DbType.String, GetDbValue(entity.MultiLangAtt));
                Database.AddInParameter(command, "SimpleEntitySimpleCompositionOne2Many", DbType.Int64, GetDbValue(entity.SimpleEntitySimpleCompositionOne2ManyId));
                Database.AddInParameter(command, "CompositeEntityCompositionZero2One", DbType.Int64, GetDbValue(entity.CompositeEntityCompositionZero2OneId));
                Database.AddInParameter(command, "CompositeEntityCompositionZero2Many", DbType.Int64, GetDbValue(entity.CompositeEntityCompositionZero2ManyId));
                Database.AddInParameter(command, "CompositeEntityCompositionOne2One", DbType.Int64, GetDbValue(entity.CompositeEntityCompositionOne2OneId));
                Database.AddInParameter(command, "CompositeEntityCompositionOne2Many", DbType.Int64, GetDbValue(entity.CompositeEntityCompositionOne2ManyId));
                Database.AddInParameter(command, "IndexEntitySimpleCompositionOne2Many", DbType.Int64, GetDbValue(entity.IndexEntitySimpleCompositionOne2ManyId));
                Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
                Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
			}

		    protected override void AddInsertParameters(DbCommand command, SimpleEntity entity)
		    {
		        AddCommonParameters(command, entity, 1);
		    }
		
		    protected override void AddUpdateParameters(DbCommand command, SimpleEntity entity)
		    {
		        AddCommonParameters(command, entity, 2);
		    }
		
		    
		    
		    protected override void AddDeleteParameters(DbCommand command, SimpleEntity entity)
		    {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
		
		
		    protected override void OnBeforeInsert(SimpleEntity entity)
			{
			}
			
			protected override void OnBeforeUpdate(SimpleEntity entity)
			{
			}			

		    protected override void InsertChildren(SimpleEntity entity)
		    {
                if (entity.SimpleCompositionOne2ManyFilled)
                {
                    SimpleEntity.Repository.Save(entity.SimpleCompositionOne2Many);
                }
			}


            public override void UpdateChildrenReference(SimpleEntity entity)
            {
                base.UpdateChildrenReference(entity);
                
                if (entity.SimpleCompositionOne2ManyFilled)
                {
                    foreach (SimpleEntity instance in entity.SimpleCompositionOne2Many)
                    {
                        instance.SimpleEntitySimpleCompositionOne2ManyId = entity.Id;
                    }
                }
            }
            
		    protected override void UpdateChildren(SimpleEntity entity)
		    {
                if (entity.SimpleCompositionOne2ManyFilled || entity.SimpleCompositionOne2ManyRemovedIdsFilled)
                {
                    SimpleEntity.Repository.Save(entity.SimpleCompositionOne2Many);
                }
            }
            protected override void DeleteChildren(SimpleEntity entity) 
            { 
                    if (entity != null && entity.SimpleCompositionOne2Many != null && entity.SimpleCompositionOne2Many.Count > 0)
                    {
                        entity.SimpleCompositionOne2Many.Clear();
                        SimpleEntity.Repository.Save(entity.SimpleCompositionOne2Many);
                    }
            }

            protected override void RefreshResources(SimpleEntity entity) 
            { 
                 
                  if (entity.MultiLangAtt != null)
                  {
                      foreach (CultureInfo culture in entity.MultiLangAtt.Values.Keys)
                      {
                          using (DbCommand command = Database.GetStoredProcCommand("usp_RefreshEntityResources"))
                          {
                              Database.AddInParameter(command, "Entity", DbType.String, GetDbValue("SimpleEntity"));
						      Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
						      Database.AddInParameter(command, "Name", DbType.String, GetDbValue("MultiLangAtt"));
						      Database.AddInParameter(command, "Culture", DbType.String, GetDbValue(culture.Name));
						      Database.AddInParameter(command, "Value", DbType.String, GetDbValue(entity.MultiLangAtt.Values[culture]));
                              Database.ExecuteNonQuery(command);
                          }
                      }
                  }
                  else 
                  { 

                      using (DbCommand command = Database.GetSqlStringCommand("Delete from [SimpleEntity_Resources] where [InstanceId] = @Id and [ColumnName] = @Name"))
                      { 
                              Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
						      Database.AddInParameter(command, "Name", DbType.String, GetDbValue("MultiLangAtt"));
                              Database.ExecuteNonQuery(command);
                      }


                  }
                  
            }

            public Dictionary<CultureInfo, string> LoadResources(SimpleEntity entity, string fieldName)
            {
                Dictionary<CultureInfo, string> ret = new Dictionary<CultureInfo, string>();

                using (DbCommand command = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [SimpleEntity_Resources] WITH(NOLOCK) where [InstanceId] = @Id and [ColumnName] = @Name"))
                {
                    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
                    Database.AddInParameter(command, "Name", DbType.String, GetDbValue(fieldName));
                    using (IDataReader dataReader = Database.ExecuteReader(command))
                    {
                        if (dataReader.Read())
                        { 
                        do
                        {
                            string currLanguage = BaseEntity.GetString(dataReader, "ColumnLanguage");
                            string textValue = BaseEntity.GetString(dataReader, "ColumnValue");
                            ret.Add(CultureInfo.GetCultureInfo(currLanguage), textValue);
                        }
                        while (dataReader.Read());
                        dataReader.Close();
                        }
                    }
                }
                return ret;
            }

            protected override InsertTable<SimpleEntity> CreateInsertTable()
		    {
		        return new SimpleEntityInsertTable();
		    }

		    protected override UpdateTable<SimpleEntity> CreateUpdateTable()
		    {
		        return new SimpleEntityUpdateTable();
		    }

            #endregion
	
		    protected override string GetCUDProcedureName()
		    {
		        return "[dbo].[SimpleEntityBulkCUD]";
		    }

		#region Public Methods (Repository)

            #region SimpleEntityByTextCustomResult

            public virtual PagedList<SimpleEntityByTextCustomResultQueryResultSet> SimpleEntityByTextCustomResult()
            {
		        return SimpleEntityByTextCustomResult(null);
            }

            public virtual PagedList<SimpleEntityByTextCustomResultQueryResultSet> SimpleEntityByTextCustomResult(string SearchText)
            {
		        return SimpleEntityByTextCustomResult(SearchText, false);
            }

            public virtual PagedList<SimpleEntityByTextCustomResultQueryResultSet> SimpleEntityByTextCustomResult(string SearchText, bool ignoreCaches)
            {
                PagedList<SimpleEntityByTextCustomResultQueryResultSet> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("SearchText", DbType.String, GetDbValue(SearchText));
		        toReturn = GetCustomList<SimpleEntityByTextCustomResultQueryResultSet>(parameters, "[dbo].[SimpleEntitySimpleEntityByTextCustomResult]", ignoreCaches);

				return toReturn;
			}

            #endregion

            public override SimpleEntity GetById(Int64 Id)
            {
                return GetById(Id, null, false);
            }
			
			public override SimpleEntity GetById(Int64 Id, bool? GetAuditFields)
            {
                return GetById(Id, GetAuditFields, false);
            }
			
			public override SimpleEntity GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
            {
                SimpleEntity toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustom(parameters, "[dbo].[SimpleEntityGetById]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustom(parameters, "[dbo].[SimpleEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual EntityList<SimpleEntity> GetByIds(EntityIdListDataRecord SimpleEntityIds)
            {
		        return GetByIds(SimpleEntityIds, null, false);
            }

            public virtual EntityList<SimpleEntity> GetByIds(EntityIdListDataRecord SimpleEntityIds, bool? GetAuditFields)
            {
		        return GetByIds(SimpleEntityIds, GetAuditFields, false);
            }

            public virtual EntityList<SimpleEntity> GetByIds(EntityIdListDataRecord SimpleEntityIds, bool? GetAuditFields, bool ignoreCaches)
            {
                EntityList<SimpleEntity> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("SimpleEntityIds", DbType.Object, GetDbValue(SimpleEntityIds));
                if (SimpleEntityIds == null)
                {
                    parameters.Last().Value = null;
                }

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityGetByIds]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityGetByIdsWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            #region GetAllSimpleEntityIds

            public virtual PagedList<GetAllSimpleEntityIdsQueryResultSet> GetAllSimpleEntityIds()
            {
		        return GetAllSimpleEntityIds(null, null);
            }

            public virtual PagedList<GetAllSimpleEntityIdsQueryResultSet> GetAllSimpleEntityIds(long? StartIdx, long? EndIdx)
            {
		        return GetAllSimpleEntityIds(StartIdx, EndIdx, false);
            }

            public virtual PagedList<GetAllSimpleEntityIdsQueryResultSet> GetAllSimpleEntityIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
            {
                PagedList<GetAllSimpleEntityIdsQueryResultSet> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : long.MaxValue));
		        toReturn = GetCustomList<GetAllSimpleEntityIdsQueryResultSet>(parameters, "[dbo].[SimpleEntityGetAllSimpleEntityIds]", ignoreCaches);

				return toReturn;
			}
            #endregion
            public virtual EntityList<SimpleEntity> BySimpleEntitySimpleCompositionOne2Many(Int64 SimpleEntityId)
            {
                return BySimpleEntitySimpleCompositionOne2Many(SimpleEntityId, null, false);
            }
			 
			public virtual EntityList<SimpleEntity> BySimpleEntitySimpleCompositionOne2Many(Int64 SimpleEntityId, bool? GetAuditFields)
            {
                return BySimpleEntitySimpleCompositionOne2Many(SimpleEntityId, GetAuditFields, false);
            }
			 
			public virtual EntityList<SimpleEntity> BySimpleEntitySimpleCompositionOne2Many(Int64 SimpleEntityId, bool? GetAuditFields, bool ignoreCaches )
            {
                EntityList<SimpleEntity> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("SimpleEntityId", DbType.Int64, GetDbValue(SimpleEntityId));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityBySimpleEntitySimpleCompositionOne2Many]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityBySimpleEntitySimpleCompositionOne2ManyWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual SimpleEntity ByCompositeEntityCompositionZero2One(Int64 CompositeEntityId)
            {
                return ByCompositeEntityCompositionZero2One(CompositeEntityId, null, false);
            }
			 
			public virtual SimpleEntity ByCompositeEntityCompositionZero2One(Int64 CompositeEntityId, bool? GetAuditFields)
            {
                return ByCompositeEntityCompositionZero2One(CompositeEntityId, GetAuditFields, false);
            }
			 
			public virtual SimpleEntity ByCompositeEntityCompositionZero2One(Int64 CompositeEntityId, bool? GetAuditFields, bool ignoreCaches )
            {
                SimpleEntity toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("CompositeEntityId", DbType.Int64, GetDbValue(CompositeEntityId));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustom(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionZero2One]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustom(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionZero2OneWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual EntityList<SimpleEntity> ByCompositeEntityCompositionZero2Many(Int64 CompositeEntityId)
            {
                return ByCompositeEntityCompositionZero2Many(CompositeEntityId, null, false);
            }
			 
			public virtual EntityList<SimpleEntity> ByCompositeEntityCompositionZero2Many(Int64 CompositeEntityId, bool? GetAuditFields)
            {
                return ByCompositeEntityCompositionZero2Many(CompositeEntityId, GetAuditFields, false);
            }
			 
			public virtual EntityList<SimpleEntity> ByCompositeEntityCompositionZero2Many(Int64 CompositeEntityId, bool? GetAuditFields, bool ignoreCaches )
            {
                EntityList<SimpleEntity> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("CompositeEntityId", DbType.Int64, GetDbValue(CompositeEntityId));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionZero2Many]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionZero2ManyWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual SimpleEntity ByCompositeEntityCompositionOne2One(Int64 CompositeEntityId)
            {
                return ByCompositeEntityCompositionOne2One(CompositeEntityId, null, false);
            }
			 
			public virtual SimpleEntity ByCompositeEntityCompositionOne2One(Int64 CompositeEntityId, bool? GetAuditFields)
            {
                return ByCompositeEntityCompositionOne2One(CompositeEntityId, GetAuditFields, false);
            }
			 
			public virtual SimpleEntity ByCompositeEntityCompositionOne2One(Int64 CompositeEntityId, bool? GetAuditFields, bool ignoreCaches )
            {
                SimpleEntity toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("CompositeEntityId", DbType.Int64, GetDbValue(CompositeEntityId));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustom(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionOne2One]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustom(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionOne2OneWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual EntityList<SimpleEntity> ByCompositeEntityCompositionOne2Many(Int64 CompositeEntityId)
            {
                return ByCompositeEntityCompositionOne2Many(CompositeEntityId, null, false);
            }
			 
			public virtual EntityList<SimpleEntity> ByCompositeEntityCompositionOne2Many(Int64 CompositeEntityId, bool? GetAuditFields)
            {
                return ByCompositeEntityCompositionOne2Many(CompositeEntityId, GetAuditFields, false);
            }
			 
			public virtual EntityList<SimpleEntity> ByCompositeEntityCompositionOne2Many(Int64 CompositeEntityId, bool? GetAuditFields, bool ignoreCaches )
            {
                EntityList<SimpleEntity> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("CompositeEntityId", DbType.Int64, GetDbValue(CompositeEntityId));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionOne2Many]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityByCompositeEntityCompositionOne2ManyWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual EntityList<SimpleEntity> ByIndexEntitySimpleCompositionOne2Many(Int64 IndexEntityId)
            {
                return ByIndexEntitySimpleCompositionOne2Many(IndexEntityId, null, false);
            }
			 
			public virtual EntityList<SimpleEntity> ByIndexEntitySimpleCompositionOne2Many(Int64 IndexEntityId, bool? GetAuditFields)
            {
                return ByIndexEntitySimpleCompositionOne2Many(IndexEntityId, GetAuditFields, false);
            }
			 
			public virtual EntityList<SimpleEntity> ByIndexEntitySimpleCompositionOne2Many(Int64 IndexEntityId, bool? GetAuditFields, bool ignoreCaches )
            {
                EntityList<SimpleEntity> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("IndexEntityId", DbType.Int64, GetDbValue(IndexEntityId));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityByIndexEntitySimpleCompositionOne2Many]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityByIndexEntitySimpleCompositionOne2ManyWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual EntityList<SimpleEntity> GetAll()
            {
                return GetAll(null, false);
            }
			
			public virtual EntityList<SimpleEntity> GetAll(bool? GetAuditFields)
            {
                return GetAll(GetAuditFields, false);
            }
			
			public virtual EntityList<SimpleEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
            {
                EntityList<SimpleEntity> toReturn = null;

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustomList("[dbo].[SimpleEntityGetAll]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustomList("[dbo].[SimpleEntityGetAllWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

            public virtual EntityList<SimpleEntity> BulkLoad(EntityIdListDataRecord SimpleEntityIds, long? StartIdx, long? EndIdx)
            {
		        return BulkLoad(SimpleEntityIds, StartIdx, EndIdx, null, false);
            }

            public virtual EntityList<SimpleEntity> BulkLoad(EntityIdListDataRecord SimpleEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
            {
		        return BulkLoad(SimpleEntityIds, StartIdx, EndIdx, GetAuditFields, false);
            }

            public virtual EntityList<SimpleEntity> BulkLoad(EntityIdListDataRecord SimpleEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
            {
                EntityList<SimpleEntity> toReturn = null;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("SimpleEntityIds", DbType.Object, GetDbValue(SimpleEntityIds));
                if (SimpleEntityIds == null)
                {
                    parameters.Last().Value = null;
                }
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : long.MaxValue));

                if (GetAuditFields != null && GetAuditFields.Value == true)
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityBulkLoad]", ignoreCaches, true);
                }
                else
                {
                    toReturn = GetCustomList(parameters, "[dbo].[SimpleEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
                }

		        return toReturn;
	        }

        #endregion Public Methods (Repository)
    }
}
