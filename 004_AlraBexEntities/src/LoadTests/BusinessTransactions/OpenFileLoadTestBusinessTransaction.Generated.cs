/*
 * Defines a load-test business transaction that reads a whole file and keeps it open during a
 * pause. The generated base sets the fixed name, builds an empty output and handles crediting. The
 * derived class runs that first and then checks Input.FilePath. An existing file is read into a
 * buffer sized to its length, while a missing one raises FileNotFoundException. Input must be
 * assigned before execution.
 */
using System;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    /// <summary>
    /// Generated base: runs with the fixed name "AlraBex.LoadTests.OpenFileLoadTest" and is
    /// not billable unless the five-argument constructor says so.
    /// </summary>
    public abstract class OpenFileLoadTestBusinessTransactionGenerated : BusinessTransaction
    {
        public OpenFileLoadTestBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.LoadTests.OpenFileLoadTest", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public OpenFileLoadTestBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public OpenFileLoadTestBusinessTransactionInput Input { get; set; }
        public OpenFileLoadTestBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new OpenFileLoadTestBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // With the fixed name the event becomes "AlraBex.LoadTests.OpenFileLoadTestEvent". A
            // blank CreditInfoDetail falls back to UniqueId as text.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class OpenFileLoadTestBusinessTransaction : OpenFileLoadTestBusinessTransactionGenerated
    {
        public OpenFileLoadTestBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info under the fixed name, not
        /// billable.
        /// </summary>
        public OpenFileLoadTestBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public OpenFileLoadTestBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            base.ExecuteInternal();

            // File.Exists returns false for a null, empty or inaccessible path, so those cases go
            // to the throw below.
            if (System.IO.File.Exists(this.Input.FilePath))
            {
                // The stream is disposed only after the five-second sleep inside this block, so
                // the file stays open for the whole pause.
                using (System.IO.FileStream fs = System.IO.File.OpenRead(this.Input.FilePath))
                {
                    // The buffer length equals the stream length; for example, a 2048-byte file
                    // gives a 2048-byte array, filled from offset 0.
                    Byte[] b = new Byte[fs.Length];
                    fs.Read(b, 0, (int)fs.Length);

                    //Gives time for the sqlServices to do the rollback
                    System.Threading.Thread.Sleep(5000);
                };
            }
            else 
            {
                // The path itself becomes the exception message.
                throw new System.IO.FileNotFoundException(this.Input.FilePath); 
            }


        }
    }
}
