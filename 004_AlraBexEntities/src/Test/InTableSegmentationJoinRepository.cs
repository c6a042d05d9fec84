using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace AlraBex.Entities.Test
{
  /// <summary>
  /// Manages the persistence of InTableSegmentationJoin entity objects.
  /// </summary>
  public class InTableSegmentationJoinRepository : InTableSegmentationJoinRepositoryGenerated
  {
    /// <summary>
    /// The default constructor.
    /// </summary>
    public InTableSegmentationJoinRepository(string databaseName) : base(databaseName)
    {
    }
    
  #region Public methods    
  
  
  #endregion
  
  #region Private methods    

#endregion

  }
}
