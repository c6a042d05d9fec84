/*
 * Concrete repository for Tarefas that adds nothing beyond its generated base; the entity's static
 * Repository property builds it with the database name and calls Initialize before first use.
 */
#region Using directives

using System.Xml.Xsl;
using System.Data.Common;

using AlraBex.Entities;
using AlraBex.Entities.Sybetec;


using Fenlalio.CommonLibrary.Entities;
using System.Transactions;

#endregion

namespace AlraBex.Entities.Sybetec
{
	#region TarefasRepository
    
    public class TarefasRepository : TarefasRepositoryGenerated
    {
        #region Constructors
        public TarefasRepository(string databaseName) : base(databaseName)
        {
        }
        #endregion
    }
	#endregion
}
