using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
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
