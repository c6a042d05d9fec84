namespace AlraBex.Entities.Test.BusinessTransactions
{
  using Fenlalio.CommonLibrary.BusinessTransactions;

  /// <summary>
  /// This class contains the method, that will not be generated.
  /// Any modification made to the methods of this class will never be overwritten, 
  /// i.e. the next time this class is generated it will not do it.
  /// </summary>
  public class WifeGetAllBusinessTransaction : WifeGetAllBusinessTransactionGenerated
  {
    #region Constructors

    /// <summary>
    /// SetEventInfo also ran in the base constructor.
    /// </summary>
    public WifeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Shares the parent's context information, but not its name or billing setting.
    /// </summary>
    public WifeGetAllBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public WifeGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion Constructors
  }
}
