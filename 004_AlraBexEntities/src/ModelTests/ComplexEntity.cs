using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.ModelTests{
	/// <summary>
	/// Domain entity for ComplexEntity entity
	/// </summary>
	[Serializable]
	public class ComplexEntity : ComplexEntityGenerated
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ComplexEntity class
		/// </summary>
		public ComplexEntity() : base()
		{

		}
        #endregion Constructors
	}

}
