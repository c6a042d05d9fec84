namespace AlraBex.Entities.Test
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;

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
