using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using System.Xml;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test
{
    /// <summary>
	/// Entity Class
	/// </summary>
	/// <remarks>
	/// Don't forgot - states are implicitly 'Common' which means they apply to all users (Direction, Division, etc.)
	/// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class HouseRepositoryGenerated : EntityRepository<House>
    {
        public const string PROC_INSERT = "dbo.HouseInsert";
        public const string PROC_UPDATE = "dbo.HouseUpdate";
        public const string PROC_DELETE = "dbo.HouseDelete";

        public HouseRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc { get { return PROC_INSERT; } }

        protected override string UpdateProc { get { return PROC_UPDATE; } }

        protected override string DeleteProc { get { return PROC_DELETE; } }

        /// <summary>
        /// Used to retrieve names of objects which reference the current one, needed in UpdateAllDependencies method
        /// </summary>
        /// <returns></returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objectNames = new List<string>();return objectNames;
        }

        private void AddCommonParameters(DbCommand command, House entity, int mode)
        {
            if (mode == 2)
            {
                base.Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
            }
            
            base.Database.AddInParameter(command, "IsForSale", System.Data.DbType.Boolean, GetDbValue(entity.IsForSale));
            base.Database.AddInParameter(command, "ViewDescription", System.Data.DbType.String, GetDbValue(entity.ViewDescription));
            base.Database.AddInParameter(command, "NumberOfRooms", System.Data.DbType.Int32, GetDbValue(entity.NumberOfRooms));
            base.Database.AddInParameter(command, "BuildDate", System.Data.DbType.DateTime2, GetDbValue(entity.BuildDate));
            base.Database.AddInParameter(command, "Name", System.Data.DbType.String, GetDbValue(entity.Name));
            base.Database.AddInParameter(command, "HusbandHouses", System.Data.DbType.Int64, GetDbValue(entity.HusbandHousesId));
            base.Database.AddInParameter(command, "WifeHouses", System.Data.DbType.Int64, GetDbValue(entity.WifeHousesId));
            base.Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, House entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, House entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, House entity)
        {
            base.Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(House entity)
        {
        }

        protected override void OnBeforeUpdate(House entity)
        {
        }

        protected override void InsertChildren( House entity)
        {
        }

        public override void UpdateChildrenReference( House entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren( House entity)
        {
        }

        protected override void DeleteChildren( House entity)
        {
        }

        protected override InsertTable<House> CreateInsertTable()
        {
            return new HouseInsertTable();
        }

        protected override UpdateTable<House> CreateUpdateTable()
        {
            return new HouseUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[HouseBulkCUD]";
        }
        /// <summary>
        /// HouseCustomUpdate
        /// 
        /// Used to update specific fiels (NumberOfRooms, ViewDescription) of one House base on its Id.
        /// This SP is used for the example with VersionDate, GETUTCDATE() is used during update.
        /// </summary>
        /// 
        public virtual House HouseCustomUpdate(HouseCustomUpdateQueryParameters args)
        {
            return HouseCustomUpdate(args, false);
        }

		public virtual House HouseCustomUpdate(HouseCustomUpdateQueryParameters args, bool ignoreCaches)
        {
            
            House entity;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("NumberOfRooms", System.Data.DbType.Int32, GetDbValue(args.NumberOfRooms, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ViewDescription", System.Data.DbType.String, GetDbValue(args.ViewDescription, args.AddJokerCharToTextFields));
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(args.Id, args.AddJokerCharToTextFields));
            parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", System.Data.DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", System.Data.DbType.Int16, GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? default(LoginUserRoleEnum?) : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", System.Data.DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			
			entity= ExecuteUpdateCustom(parameters, "[dbo].[HouseHouseCustomUpdate]", ignoreCaches, args.GetAuditFields == null ? false : args.GetAuditFields == true);

			return entity;			
        }

        /// <summary>
        /// HousesForSale
        /// 
        /// Used to get Id and Name of all Houses which are ForSale. Filtering applies.
        /// </summary>
        /// 
        public virtual PagedList<HousesForSaleQueryResultSet> HousesForSale()
        {
            return HousesForSale(null, null, null, null, null, false);
        }

        private HousesForSaleOrderParamEnum? GetOrderParameterByLanguage(HousesForSaleOrderParamEnum? orderParameter)
        {
            if (orderParameter.HasValue && BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.GetLanguageCode() != null && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
            {
                switch(orderParameter.Value)
                {
                    case HousesForSaleOrderParamEnum.NameASC: return HousesForSaleOrderParamEnum.Name_CZ_ASC;
                    case HousesForSaleOrderParamEnum.NameDESC: return HousesForSaleOrderParamEnum.Name_CZ_DESC;
                }
            }
            
            return orderParameter;
        }

        public virtual PagedList<HousesForSaleQueryResultSet> HousesForSale(int? MinimumNumberOfRooms, int? NumberOfRooms, long? StartIdx, long? EndIdx, HousesForSaleOrderParamEnum? OrderParam)
        {
            return HousesForSale(MinimumNumberOfRooms, NumberOfRooms, StartIdx, EndIdx, OrderParam, false);
        }

		public virtual PagedList<HousesForSaleQueryResultSet> HousesForSale(int? MinimumNumberOfRooms, int? NumberOfRooms, long? StartIdx, long? EndIdx, HousesForSaleOrderParamEnum? OrderParam, bool ignoreCaches)
        {
            
            PagedList<HousesForSaleQueryResultSet> queryResultSets;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("MinimumNumberOfRooms", System.Data.DbType.Int32, GetDbValue(MinimumNumberOfRooms));
            parameters.AddInParameter("NumberOfRooms", System.Data.DbType.Int32, GetDbValue(NumberOfRooms));
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue((StartIdx != null) ? StartIdx : (Int64?)1));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue((EndIdx != null) ? EndIdx : Int64.MaxValue));
            parameters.AddInParameter("OrderParam", System.Data.DbType.Int32, GetDbValue(GetOrderParameterByLanguage((OrderParam != null) ? OrderParam : HousesForSaleOrderParamEnum.NumberOfRoomsDESC)));

			if(!MinimumNumberOfRooms.HasValue && !NumberOfRooms.HasValue && !MinimumNumberOfRooms.HasValue && !NumberOfRooms.HasValue)//Start Here
			{
				queryResultSets= base.GetCustomList<HousesForSaleQueryResultSet>(parameters, "[dbo].[HouseHousesForSale_1]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && (NumberOfRooms.HasValue || MinimumNumberOfRooms.HasValue) && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleQueryResultSet>(parameters, "[dbo].[HouseHousesForSale_2]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && (NumberOfRooms.HasValue || MinimumNumberOfRooms.HasValue) && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleQueryResultSet>(parameters, "[dbo].[HouseHousesForSale_3]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && (NumberOfRooms.HasValue || MinimumNumberOfRooms.HasValue) && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleQueryResultSet>(parameters, "[dbo].[HouseHousesForSale_4]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && (NumberOfRooms.HasValue || MinimumNumberOfRooms.HasValue) && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleQueryResultSet>(parameters, "[dbo].[HouseHousesForSale_5]", ignoreCaches);
			}else{
				throw new NotImplementedException("No Stored Procedure was created for the given dependencies.");
			}

			return queryResultSets;			
        }
        /// <summary>
        /// HousesForSaleByOwnerMarriageChurchName
        /// 
        /// Used to get Identification information and Church Name of Houses which are ForSale.
        /// Filtering and Ordering are only configurable.
        /// First Param Type Change. 
        /// SecondParamTypeChange at BUG FIX FROM 8.02. Changed to List of daily attendance params.
        /// Changed to test the style in the Unit tests
        /// </summary>
        /// 
        public virtual PagedList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet> HousesForSaleByOwnerMarriageChurchName(int? MinimumNumberOfRooms, int? NumberOfRooms, bool? IncludeWifeHouses, bool? IncludeHusbandHouses, string ChurchName)
        {
            return HousesForSaleByOwnerMarriageChurchName(MinimumNumberOfRooms, NumberOfRooms, IncludeWifeHouses, IncludeHusbandHouses, ChurchName, false);
        }

        public virtual PagedList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet> HousesForSaleByOwnerMarriageChurchName(int? MinimumNumberOfRooms, int? NumberOfRooms, bool? IncludeWifeHouses, bool? IncludeHusbandHouses, string ChurchName, bool ignoreCaches)
        {
            PagedList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet> queryResultSets;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("MinimumNumberOfRooms", System.Data.DbType.Int32, GetDbValue(MinimumNumberOfRooms));
            parameters.AddInParameter("NumberOfRooms", System.Data.DbType.Int32, GetDbValue(NumberOfRooms));
            parameters.AddInParameter("IncludeWifeHouses", System.Data.DbType.Boolean, GetDbValue(IncludeWifeHouses));
            parameters.AddInParameter("IncludeHusbandHouses", System.Data.DbType.Boolean, GetDbValue(IncludeHusbandHouses));
            parameters.AddInParameter("ChurchName", System.Data.DbType.String, GetDbValue(ChurchName));

			if(!MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)//Start Here
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_1]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_2]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_3]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_4]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_5]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_6]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_7]", ignoreCaches);
			}else if(!MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_8]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_9]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_10]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_11]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && !IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_12]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_13]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && !IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_14]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && !NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_15]", ignoreCaches);
			}else if(MinimumNumberOfRooms.HasValue && IncludeWifeHouses.HasValue && IncludeHusbandHouses.HasValue && NumberOfRooms.HasValue)
			{
				queryResultSets= base.GetCustomList<HousesForSaleByOwnerMarriageChurchNameQueryResultSet>(parameters, "[dbo].[HouseHousesForSaleByOwnerMarriageChurchName_16]", ignoreCaches);
			}else{
				throw new NotImplementedException("No Stored Procedure was created for the given dependencies.");
			}

			return queryResultSets;			
        }
        /// <summary>
        /// HousesForSaleCustom
        /// 
        /// Used to get Id and Name of all Houses which are ForSale. Filtering applies.
        /// </summary>
        /// 
        public virtual EntityList<House> HousesForSaleCustom()
        {
            return HousesForSaleCustom(false);
        }

        public virtual EntityList<House> HousesForSaleCustom(bool ignoreCaches)
        {
            return HousesForSaleCustom(null, null, null, ignoreCaches);
        }

        public virtual EntityList<House> HousesForSaleCustom(int? MinimumNumberOfRooms, int? NumberOfRooms)
        {
            return HousesForSaleCustom(MinimumNumberOfRooms, NumberOfRooms, null, false);
        }

        public virtual EntityList<House> HousesForSaleCustom(int? MinimumNumberOfRooms, int? NumberOfRooms, bool? GetAuditFields)
        {
            return HousesForSaleCustom(MinimumNumberOfRooms, NumberOfRooms, GetAuditFields, false);
        }

		public virtual EntityList<House> HousesForSaleCustom(int? MinimumNumberOfRooms, int? NumberOfRooms, bool? GetAuditFields, bool ignoreCaches)
        {
            
            EntityList<House> entities;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("MinimumNumberOfRooms", System.Data.DbType.Int32, GetDbValue(MinimumNumberOfRooms));
            parameters.AddInParameter("NumberOfRooms", System.Data.DbType.Int32, GetDbValue(NumberOfRooms));

            entities = base.GetCustomList(parameters, "[dbo].[HouseHousesForSaleCustom]", ignoreCaches, (GetAuditFields == null ? false : GetAuditFields == true), null);

			return entities;			
        }
        /// <summary>
        /// HouseUpdateHousesForSaleStatus
        /// 
        /// First Param Is a list of ints.
        /// Used to update houses' ForSale Status base on multiple Ids.
		/// 
        /// UPDATE - parameter changed, from &lt;BulkLoadHouses&gt; to &lt;HousesIds&gt;, also enum type changed from &lt;IdTableEnum&gt; to EntityIdListEnum
        /// </summary>
        /// 
        public virtual EntityList<House> HouseUpdateHousesForSaleStatus(EntityIdListDataRecord HousesIds, bool Status)
        {
            return HouseUpdateHousesForSaleStatus(HousesIds, Status, null, false);
        }

        public virtual EntityList<House> HouseUpdateHousesForSaleStatus(EntityIdListDataRecord HousesIds, bool Status, bool? GetAuditFields)
        {
            return HouseUpdateHousesForSaleStatus(HousesIds, Status, GetAuditFields, false);
        }

		public virtual EntityList<House> HouseUpdateHousesForSaleStatus(EntityIdListDataRecord HousesIds, bool Status, bool? GetAuditFields, bool ignoreCaches)
        {
            
            EntityList<House> entities;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("HousesIds", System.Data.DbType.Object, GetDbValue(HousesIds));
            if(HousesIds == null) parameters.Last().Value= null;
            parameters.AddInParameter("Status", System.Data.DbType.Boolean, GetDbValue(Status));
            parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", System.Data.DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", System.Data.DbType.Int16, GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? default(LoginUserRoleEnum?) : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", System.Data.DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));

            entities = base.GetCustomList(parameters, "[dbo].[HouseHouseUpdateHousesForSaleStatus]", ignoreCaches, (GetAuditFields == null ? false : GetAuditFields == true), null);

			return entities;			
        }
        /// <summary>
        /// UpdateTest
        /// 
        /// Is! used in integration test as update.
        /// </summary>
        /// 
        public virtual EntityList<House> UpdateTest(long houseId, string name)
        {
            return UpdateTest(houseId, name, null, false);
        }

        public virtual EntityList<House> UpdateTest(long houseId, string name, bool? GetAuditFields)
        {
            return UpdateTest(houseId, name, GetAuditFields, false);
        }

		public virtual EntityList<House> UpdateTest(long houseId, string name, bool? GetAuditFields, bool ignoreCaches)
        {
            
            EntityList<House> entities;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("houseId", System.Data.DbType.Int64, GetDbValue(houseId));
            parameters.AddInParameter("name", System.Data.DbType.String, GetDbValue(name));
            parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", System.Data.DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", System.Data.DbType.Int16, GetDbValue(Object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? default(LoginUserRoleEnum?) : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", System.Data.DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));

            entities = base.GetCustomList(parameters, "[dbo].[HouseUpdateTest]", ignoreCaches, (GetAuditFields == null ? false : GetAuditFields == true), null);

			return entities;			
        }

        /// <summary>
        /// House GetByIdDHouse
        /// 
        /// Retrieves the entity
        /// </summary>
        /// 
        public override House GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override House GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

		public override House GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            House entity;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));

			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom(parameters, "[dbo].[HouseGetById]", ignoreCaches, true);
			}else{
				entity = GetCustom(parameters, "[dbo].[HouseGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            return entity;			
        }
        /// <summary>
        /// ByHusbandHouses
        /// </summary>
        /// 
        public virtual EntityList<House> ByHusbandHouses(long HusbandId)
        {
            return ByHusbandHouses(HusbandId, null, false);
        }

        public virtual EntityList<House> ByHusbandHouses(long HusbandId, bool? GetAuditFields)
        {
            return ByHusbandHouses(HusbandId, GetAuditFields, false);
        }

		public virtual EntityList<House> ByHusbandHouses(long HusbandId, bool? GetAuditFields, bool ignoreCaches)
        {
            
            EntityList<House> entities;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("HusbandId", System.Data.DbType.Int64, GetDbValue(HusbandId));

			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entities= base.GetCustomList(parameters, "[dbo].[HouseByHusbandHouses]", ignoreCaches, true, null);
			}else{
				entities= base.GetCustomList(parameters, "[dbo].[HouseByHusbandHousesWithoutAuditFields]", ignoreCaches, false, null);
			}
			return entities;			
        }
        /// <summary>
        /// ByWifeHouses
        /// </summary>
        /// 
        public virtual House ByWifeHouses(long WifeId)
        {
            return ByWifeHouses(WifeId, null, false);
        }

        public virtual House ByWifeHouses(long WifeId, bool? GetAuditFields)
        {
            return ByWifeHouses(WifeId, GetAuditFields, false);
        }

		public virtual House ByWifeHouses(long WifeId, bool? GetAuditFields, bool ignoreCaches)
        {
            House entity;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("WifeId", System.Data.DbType.Int64, GetDbValue(WifeId));

			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = GetCustom(parameters, "[dbo].[HouseByWifeHouses]", ignoreCaches, true);
			}else{
				entity = GetCustom(parameters, "[dbo].[HouseByWifeHousesWithoutAuditFields]", ignoreCaches, false);
			}
            return entity;			
        }
        /// <summary>
        /// Used to get the entity
        /// </summary>
        /// <returns></returns>
        public virtual EntityList<House> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<House> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

		public virtual EntityList<House> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
             
            EntityList<House> entities;
			
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entities = base.GetCustomList("[dbo].[HouseGetAll]", ignoreCaches, true);
			}else{
				entities = base.GetCustomList("[dbo].[HouseGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return entities;			
		}
        /// <summary>
        /// Used for paging purposes
        ///
        /// First Param Is a table type.
        /// </summary>
        /// <param name="HouseIds"></param>
        /// <param name="StartIdx"></param>
        /// <param name="EndIdx"></param>
        /// <returns></returns>
        public virtual EntityList<House> BulkLoad(EntityIdListDataRecord HouseIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(HouseIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<House> BulkLoad(EntityIdListDataRecord HouseIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(HouseIds, StartIdx, EndIdx, GetAuditFields, false);
        }

		public virtual EntityList<House> BulkLoad(EntityIdListDataRecord HouseIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            
            EntityList<House> entities;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
            parameters.AddInParameter("HouseIds", System.Data.DbType.Object, GetDbValue(HouseIds));
            if(HouseIds == null) parameters.Last().Value= null;
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue((StartIdx != null) ? StartIdx : (Int64?)1));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue((EndIdx != null) ? EndIdx : Int64.MaxValue));

			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entities =base.GetCustomList(parameters, "[dbo].[HouseBulkLoad]", ignoreCaches, true, null);
			}else{
				entities =base.GetCustomList(parameters, "[dbo].[HouseBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return entities;			
        }
		protected override void OnAfterExecuteUpdateCustom(string procName, ref House entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
            if (String.Equals(procName, "[dbo].[HouseHouseCustomUpdate]"))
            {
                OnAfterExecuteHouseCustomUpdate(ref entity, dr, ignoreCaches, getAuditFields);
            }
        }

        /// <summary>
        /// MdaHouseCustomUpdate_AfterExecution
        ///
        /// Initializes only required columns in the object. Column 'VersionNumber' which was using optimistic locking, otherwise other fields will be left Null.
        /// </summary>
        /// 
        protected virtual void OnAfterExecuteHouseCustomUpdate(ref House entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
            if(entity == null)
			{
				entity = new House();
			}

            entity.MarkOld();

            if (!dr.IsDBNull(dr.GetOrdinal("ViewDescription")))
            {
                entity.ViewDescription = BaseEntity.GetString(dr, "ViewDescription");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("NumberOfRooms")))
            {
                entity.NumberOfRooms = BaseEntity.GetInt32(dr, "NumberOfRooms");
            }

            if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
            {
                entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
            }

            entity.IsDirty = false;
        }
    }
}
