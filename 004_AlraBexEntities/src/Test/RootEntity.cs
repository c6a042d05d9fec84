/*
 * Entity that satisfies ITestEntity through explicit implementations, each forwarding to the
 * matching Equals or Clone overload inherited from the generated base class.
 */
namespace AlraBex.Entities.Test
{
	using System; 
	using System.Data.Common;
	using Fenlalio.CommonLibrary.Entities; 
	using AlraBex.Entities.Test; 
	
	[Serializable]
	public class RootEntity : RootEntityGenerated, ITestEntity {
		#region Constructors
		public RootEntity() :
			base()
		{
		}
		#endregion  
		
		#region Additional API

		bool ITestEntity.Equals(ITestEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList);
		}

		bool ITestEntity.Equals(ITestEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			// Casts to RootEntity before forwarding, so passing a different ITestEntity type
			// throws InvalidCastException here.
			return Equals((RootEntity)other, compareOptionsList, compareHandler);
		}

		ITestEntity ITestEntity.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}

		ITestEntity ITestEntity.Clone(EntityCloneConfiguration configuration)
		{
			return Clone(configuration);
		}

		#endregion
	}
}
