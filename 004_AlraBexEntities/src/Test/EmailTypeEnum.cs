using System.Security.Cryptography;

using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.ExceptionManagment;
using System.Xml.Serialization;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// No description for EmailTypeEnum
	/// </summary>
    public enum EmailTypeEnum {
        
        /// <summary>
        ///  No description for Home
        /// </summary>
		Home,
        
        /// <summary>
        ///  No description for Business
        /// </summary>
		Business}
}
