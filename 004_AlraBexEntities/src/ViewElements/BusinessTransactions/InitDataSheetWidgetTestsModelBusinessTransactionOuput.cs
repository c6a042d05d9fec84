namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
  using AlraBex.Entities.ViewElements;
  using Fenlalio.CommonLibrary.Collections;

  /// <summary>
  /// This class contains the methods, that will not be generated.
  /// Any modification made to the methods of this class will never be overwritten, 
  /// i.e. the next time this class is generated it will not do it.
  /// </summary>
  public class InitDataSheetWidgetTestsModelBusinessTransactionOuput : InitDataSheetWidgetTestsModelBusinessTransactionOuputGenerated
  {
    #region Constructors

    /// <summary>
    /// Has no members of its own; the chapter and comment values come from the generated base.
    /// </summary>
    public InitDataSheetWidgetTestsModelBusinessTransactionOuput()
    {
    }

    #endregion Constructors
  }
}
