/*
 * Abstract base that prepares the employee management screen model. A run fills in default search
 * parameters and sort order on the Input itself, then runs the employee search with them. It marks
 * a LastModified folder as selected when asked, and loads the user's extra folders for the screen
 * code. Because Input is changed in place, a caller that reuses the same Input sees the defaults
 * from the earlier run.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public abstract class InitEmployeeManagementModelBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        
        public InitEmployeeManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("AlraBex.Sybetec.InitEmployeeManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public InitEmployeeManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        #endregion
        
		public InitEmployeeManagementModelBusinessTransactionInput Input
        {
            get;
            set;
        }

        public InitEmployeeManagementModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            this.Output = new InitEmployeeManagementModelBusinessTransactionOuput();

            // Without caller parameters, a first page is built: StartIdx is 1 and EndIdx comes
            // from the DefaultGridPageSize app setting. For example, a setting of 20 gives
            // StartIdx 1 and EndIdx 20. int.Parse throws if the setting is missing or is not an
            // integer.
            if (this.Input.InitialSearchParameters == null)
            {
                this.Input.InitialSearchParameters = new EmployeeSearchQueryParameters();
                this.Input.InitialSearchParameters.StartIdx = 1;
                this.Input.InitialSearchParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            // A null perspective forces VersionDateDESC, even over an order the caller set. The
            // comparison with LastModified is case-sensitive, and any other name leaves OrderParam
            // as it was.
            if (this.Input.PerpectiveName == null)
            {
                this.Input.InitialSearchParameters.OrderParam = EmployeeSearchOrderParamEnum.VersionDateDESC;
            }
            else if (this.Input.PerpectiveName == "LastModified")
            {
                this.Input.InitialSearchParameters.OrderParam = EmployeeSearchOrderParamEnum.VersionDateDESC;
                // Marks an in-memory folder as selected, using the same text for Name, Label and
                // FolderCode.
                this.Output.SelectedFolder = new Fenlalio.CommonLibrary.Entities.Common.Folder();
                this.Output.SelectedFolder.Name = "LastModified";
                this.Output.SelectedFolder.Label = "LastModified";
                this.Output.SelectedFolder.FolderCode = "LastModified";
            }

			// The search always runs with the possibly defaulted parameters stored back on Input,
			// so MatchingResult reflects those defaults.
			this.Output.MatchingResult = EmpGenerated.Repository.EmployeeSearch(this.Input.InitialSearchParameters);

            // Folders are looked up by the input user code, the login company of
            // BusinessTransaction.CurrentContext, and the controller screen code.
            this.Output.ExtraFolders = Fenlalio.CommonLibrary.Entities.Common.FolderGenerated.Repository.GetFoldersByUserCode(this.Input.LoggedUserCode, BusinessTransaction.CurrentContext.LoginCompanyCode, this.Input.ControllerScreenCode);
        }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          base.Name + "Event",
                                                          base.Name,
                                                          String.IsNullOrWhiteSpace(base.CreditInfoDetail) ? UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
