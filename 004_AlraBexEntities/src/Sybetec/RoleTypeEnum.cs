using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;

namespace AlraBex.Entities.Sybetec
{
	/// <summary>
	/// No description for RoleTypeEnum
	/// </summary>
    public enum RoleTypeEnum {
        
        /// <summary>
        ///  No description for Admin
        /// </summary>
		Admin,
        
        /// <summary>
        ///  No description for User
        /// </summary>
		User}
}
