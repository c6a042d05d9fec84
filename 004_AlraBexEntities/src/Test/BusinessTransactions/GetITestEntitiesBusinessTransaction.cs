/*
 * Returns a fixed, hand-built tree of ITestEntity objects instead of querying a repository. It
 * mixes RootEntity and AggregatedEntity at both the top level and the child level. Input is not
 * read.
 */
#region using

using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

#endregion using

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class GetITestEntitiesBusinessTransaction : GetITestEntitiesBusinessTransactionGenerated {

        //CTS
        public GetITestEntitiesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Shares the parent's application, session and process context, with the default name and
        /// billable flag.
        /// </summary>
        public GetITestEntitiesBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        /// <summary>
        /// Lets a caller choose the name and billable flag.
        /// </summary>
        public GetITestEntitiesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

        protected override void ExecuteInternal()
        {
            // Output and its list are recreated on every run, so repeated runs give the same six
            // entities rather than accumulating.
            this.Output = new GetITestEntitiesBusinessTransactionOuput();
            this.Output.Entities = new CustomList<ITestEntity>();
            // Insertion order matters: First() and Last() below rely on Id 1 being added first and
            // Id 2 last.
            this.Output.Entities.Add(new RootEntity() { Id = 1 });
            this.Output.Entities.Add(new AggregatedEntity() { Id = 2 });

            // First() is the RootEntity with Id 1, which receives an AggregatedEntity (3) and a
            // RootEntity (4) as children.
            this.Output.Entities.First().ChildEntities.Add(new AggregatedEntity() { Id = 3 });
            this.Output.Entities.First().ChildEntities.Add(new RootEntity() { Id = 4 });

            // Last() is the AggregatedEntity with Id 2, which receives children 5 and 6. The
            // result is two top-level entities with two children each, Ids 1 to 6 used once.
            this.Output.Entities.Last().ChildEntities.Add(new AggregatedEntity() { Id = 5 });
            this.Output.Entities.Last().ChildEntities.Add(new RootEntity() { Id = 6 });
        }
    }
}
