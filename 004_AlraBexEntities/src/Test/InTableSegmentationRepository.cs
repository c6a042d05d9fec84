using System.Data.Common;
using Vortal.CommonLibrary.Constants;
using Vortal.CommonLibrary.Logging;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase;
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
