namespace AlraBex.Entities.Test.BusinessTransactions
{
  using Fenlalio.CommonLibrary.BusinessTransactions;

  /// <summary>
  /// This class contains the method, that will not be generated.
  /// Any modification made to the methods of this class will never be overwritten, 
  /// i.e. the next time this class is generated it will not do it.
  /// </summary>
  public class ValidationEntityGetAllBusinessTransaction : ValidationEntityGetAllBusinessTransactionGenerated
  {
    #region Constructors

    /// <summary>
    /// Calls SetEventInfo again after the base constructor has already called it, so event setup
    /// runs twice per instance.
    /// </summary>
    public ValidationEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Takes application, session and process info from the parent, so the child runs in the same
    /// context. The name and billing setting are not inherited.
    /// </summary>
    public ValidationEntityGetAllBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public ValidationEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion Constructors
  }
}
