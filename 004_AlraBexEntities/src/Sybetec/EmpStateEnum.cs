using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;

namespace AlraBex.Entities.Sybetec
{
	/// <summary>
	/// No description for EmpStateEnum
	/// </summary>
    public enum EmpStateEnum {
        
        /// <summary>
        ///  No description for Inactive
        /// </summary>
		Inactive,
        
        /// <summary>
        ///  No description for Active
        /// </summary>
		Active}
}
