using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// No description for EnumAttributeEnum
	/// </summary>
    public enum EnumAttributeEnum {
        
        /// <summary>
        ///  No description for LovValue1
        /// </summary>
		LovValue1,
        
        /// <summary>
        ///  No description for LovValue2
        /// </summary>
		LovValue2}
}
