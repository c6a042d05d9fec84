using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// No description for DummyStateEnum
	/// </summary>
    public enum DummyStateEnum {
        
        /// <summary>
        ///  No description for Inactive
        /// </summary>
		Inactive,
        
        /// <summary>
        ///  No description for Active
        /// </summary>
		Active}
}
