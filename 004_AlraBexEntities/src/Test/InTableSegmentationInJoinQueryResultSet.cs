using System.Security.Cryptography;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
  /// <summary>
  /// Represents the result set of the InTableSegmentationInJoin query.
  /// </summary>    
  public class InTableSegmentationInJoinQueryResultSet : InTableSegmentationInJoinQueryResultSetGenerated
  {
	
  }
}
