/*
 * Passes a sequence of long values unchanged to the DeleteTable base constructor and adds no
 * members or behaviour of its own.
 */
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using System.Linq.Expressions;
namespace AlraBex.Entities.Test
{
  public class InTableSegmentationJoinDeleteTable : DeleteTable
  {
    public InTableSegmentationJoinDeleteTable(IEnumerable<long> items) : base(items)
    {    
    }
  }  
}
