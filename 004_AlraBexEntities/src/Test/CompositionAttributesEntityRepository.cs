using System.Data.Common; 
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common; 
using Vortal.CommonLibrary.Entities; 
using Vortal.CommonLibrary.Services; 
using Vortal.CommonLibrary.Threading; 
using Vortal.CommonLibrary.Exceptions; 
using Vortal.CommonLibrary.Conversion; 
using Vortal.CommonLibrary.ReferenceDataEntities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using NextWay.ReferenceData.Entities.Client;

namespace AlraBex.Entities.Test 
{
	/// <summary>
	/// Concrete repository over the abstract generated base. Nothing is added here, so every
	/// procedure name, parameter and child-handling rule comes from the base class.
	/// </summary>
	public class CompositionAttributesEntityRepository : CompositionAttributesEntityRepositoryGenerated
	{
		public CompositionAttributesEntityRepository(string databaseName) : base(databaseName)		
		{
		}
	}
 }
