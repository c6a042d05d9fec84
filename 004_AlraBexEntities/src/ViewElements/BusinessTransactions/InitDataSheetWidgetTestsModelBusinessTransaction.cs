namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
  using Fenlalio.CommonLibrary.BusinessTransactions;

  /// <summary>
  /// This class contains the method, that will not be generated.
  /// Any modification made to the methods of this class will never be overwritten, 
  /// i.e. the next time this class is generated it will not do it.
  /// </summary>
  public class InitDataSheetWidgetTestsModelBusinessTransaction : InitDataSheetWidgetTestsModelBusinessTransactionGenerated
  {
    #region Constructors

    /// <summary>
    /// SetEventInfo is called again after the base constructor.
    /// </summary>
    public InitDataSheetWidgetTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Copies the parent's context information only.
    /// </summary>
    public InitDataSheetWidgetTestsModelBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public InitDataSheetWidgetTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion Constructors
  }
}
