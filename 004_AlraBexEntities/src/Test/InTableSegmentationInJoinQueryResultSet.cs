using System.Security.Cryptography;
using Vortal.CommonLibrary.EntitiesBase;
using Vortal.CommonLibrary.Constants.Configuration;
using Vortal.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
  /// <summary>
  /// Represents the result set of the InTableSegmentationInJoin query.
  /// </summary>    
  public class InTableSegmentationInJoinQueryResultSet : InTableSegmentationInJoinQueryResultSetGenerated
  {
	
  }
}
