using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace AlraBex.Entities.Test
{
  /// <summary>
  /// Manages the persistence of InTableSegmentation entity objects.
  /// </summary>
  public class InTableSegmentationRepository : InTableSegmentationRepositoryGenerated
  {
    /// <summary>
    /// The default constructor.
    /// </summary>
    public InTableSegmentationRepository(string databaseName) : base(databaseName)
    {
    }
    
  #region Public methods    
  
  
  #endregion
  
  #region Private methods    

#endregion

  }
}
