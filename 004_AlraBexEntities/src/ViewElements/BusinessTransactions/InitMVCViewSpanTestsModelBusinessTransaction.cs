/*
 * Declares the span tests model transaction class and its input and output types. The concrete
 * class only adds constructors over InitMVCViewSpanTestsModelBusinessTransactionGenerated. The
 * input carries one string. The output groups a complex, a composite and a simple entity, a list
 * of simple entities and a span text, and each of these is null until a caller sets it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlraBex.Entities.ModelTests;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
	public class InitMVCViewSpanTestsModelBusinessTransaction : InitMVCViewSpanTestsModelBusinessTransactionGenerated
	{
		
		/// <summary>
		/// Each constructor calls SetEventInfo only after the base constructor has finished,
		/// because C# runs the base initializer before the constructor body.
		/// </summary>
		public  InitMVCViewSpanTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Copies the parent's application, session and process info so the new transaction runs in
		/// the same context; the parent object itself is not stored.
		/// </summary>
		public  InitMVCViewSpanTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
        }

		public  InitMVCViewSpanTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
	}

	public class InitMVCViewSpanTestsModelBusinessTransactionInputGenerated
    {
		#region properties

		public string ControllerInitActionName
		{
			get;
			set;
		}

        #endregion


	}
	public class InitMVCViewSpanTestsModelBusinessTransactionInput : InitMVCViewSpanTestsModelBusinessTransactionInputGenerated
	{

    }
	public class InitMVCViewSpanTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        public ComplexEntity ComplexEntity
        {
            get;
            set;
        }

        public CompositeEntity CompositeEntity
        {
            get;
            set;
        }

        public SimpleEntity SimpleEntity
        {
            get;
            set;
        }

        /// <summary>
        /// The list starts null rather than empty, so a consumer has to check for null before
        /// iterating.
        /// </summary>
        public CustomList<SimpleEntity> SimpleEntityList
        {
            get;
            set;
        }

        public string SpanText
        {
            get;
            set;
        }

        #endregion
	}
	public class InitMVCViewSpanTestsModelBusinessTransactionOuput : InitMVCViewSpanTestsModelBusinessTransactionOuputGenerated
    {
    }
}
