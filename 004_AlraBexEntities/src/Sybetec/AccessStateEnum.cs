using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;

namespace AlraBex.Entities.Sybetec
{
	/// <summary>
	/// This enumeration defines all possible states that an Access may take during his lifecycle.
	/// Possible values represent:
	/// 
	///             Active - Access is ready to provide access
	///             Pending - Access is created and waiting until is started. It doesn't have the permission to provide access to the respective system.
	///             Expired - Access are not provide access because it was not valid when checked
	///             Rejected - Access are not provide access because it was rejected by someone or some system snapin.
	///             
	/// </summary>
    public enum AccessStateEnum {
        
        /// <summary>
        ///  Represents an APPROVED access. Access is ready to provide access
        /// </summary>
		Active,
        
        /// <summary>
        ///  Represents a NOT APPROVED access. Access is created and waiting until is approved. It doesn't have the permission to 
        ///             provide access to the respective system.
        /// </summary>
		Pending,
        
        /// <summary>
        ///  Represents an access that is EXPIRED. Access are not provide access because it was not valid when checked.
        /// </summary>
		Expired,
        
        /// <summary>
        ///  Represents an access that is REJECTED. Access are not provide access because it was REJECTED by someone or some system snapin.
        /// </summary>
		Rejected}
}
