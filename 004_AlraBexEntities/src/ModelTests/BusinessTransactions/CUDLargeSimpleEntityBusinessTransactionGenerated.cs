using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;

















using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Translator.Services.Contracts;


namespace AlraBex.Entities.ModelTests.BusinessTransactions 
{
	/// <summary>
	/// Represents the generated base for the CUDLargeSimpleEntity business transaction.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
	public abstract class CUDLargeSimpleEntityBusinessTransactionGenerated : BusinessTransaction
	{

	    #region Constructors



        /// <summary>
        /// Initializes the business transaction.
        /// </summary>
        public CUDLargeSimpleEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("AlraBex.ModelTests.CUDLargeSimpleEntity", applicationInfo, sessionInfo, processInfo, false) //if BT name is changed, changes also on special constructor.
        {
            SetEventInfo();
        }

        /// <summary>
        /// Initializes the business transaction.
        /// </summary>
        public CUDLargeSimpleEntityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion









        public new CUDLargeSimpleEntityBusinessTransactionInput Input { get; set; }
        public new CUDLargeSimpleEntityBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
			EntityList<LargeSimpleEntity> entitiesList = new EntityList<LargeSimpleEntity>();
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesList.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesList.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                entitiesList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            LargeSimpleEntityGenerated.Repository.Save(entitiesList);

            Output = new CUDLargeSimpleEntityBusinessTransactionOuput();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<LargeSimpleEntity>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<LargeSimpleEntity>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #region Finalize
		#endregion

    }








    /// <summary>
    /// Represents the entry point for the CUDLargeSimpleEntity business transaction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
    public partial class CUDLargeSimpleEntityBusinessTransaction : CUDLargeSimpleEntityBusinessTransactionGenerated
    {

		#region Constructors



        /// <summary>
        /// Initializes the business transaction with a new process info.
        /// </summary>
        public CUDLargeSimpleEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Initializes the business transaction with the parent process info.
        /// </summary>
        public CUDLargeSimpleEntityBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Initializes the business transaction.
        /// </summary>
        public CUDLargeSimpleEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion

    }
}
