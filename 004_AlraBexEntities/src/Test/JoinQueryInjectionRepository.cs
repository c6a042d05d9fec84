namespace AlraBex.Entities.Test
{
	using Vortal.CommonLibrary.Common;
	using Vortal.CommonLibrary.Entities;
	using Vortal.CommonLibrary.Collections;

	/// <summary>
	/// Summary description for JoinQueryInjectionRepository.
	/// </summary>
	public class JoinQueryInjectionRepository : JoinQueryInjectionRepositoryGenerated
	{
        /// <summary>
        /// Initializes a new instance of the JoinQueryInjectionRepository class.
        /// </summary>
		public JoinQueryInjectionRepository(string databaseName) : base(databaseName)
		{
		}

	}
}
