namespace AlraBex.Entities.Test
{
	using System;
	using Fenlalio.CommonLibrary.Entities;

	/// <summary>
	/// Summary description for JoinQueryInjection.
	/// </summary>
	[Serializable()]
	public class JoinQueryInjection : JoinQueryInjectionGenerated
	{
		/// <summary>
		/// The empty class derives from the generated base so custom members live apart from
		/// generated code.
		/// </summary>
		public JoinQueryInjection() : base() 
		{
		}
	}
}
