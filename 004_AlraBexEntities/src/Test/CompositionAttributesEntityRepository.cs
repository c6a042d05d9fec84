/*
 * Gives the generated CompositionAttributesEntity repository a concrete type without adding any
 * behaviour of its own.
 */
using System.Data.Common; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Entities; 
using Fenlalio.CommonLibrary.Services; 
using Fenlalio.CommonLibrary.Threading; 
using Fenlalio.CommonLibrary.Exceptions; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.ReferenceData.Entities.Client;

namespace AlraBex.Entities.Test 
{
	public class CompositionAttributesEntityRepository : CompositionAttributesEntityRepositoryGenerated
	{
		/// <summary>
		/// The database name is passed unchanged to the generated base repository.
		/// </summary>
		public CompositionAttributesEntityRepository(string databaseName) : base(databaseName)		
		{
		}
	}
 }
