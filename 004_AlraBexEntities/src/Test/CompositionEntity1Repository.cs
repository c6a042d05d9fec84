/*
 * A concrete repository that passes the database name to the generated base repository.
 */
using System;

namespace AlraBex.Entities.Test
{
    public class CompositionEntity1Repository : CompositionEntity1RepositoryGenerated
    {
        public CompositionEntity1Repository(String databaseName) : base(databaseName)
        { }
    }
}
