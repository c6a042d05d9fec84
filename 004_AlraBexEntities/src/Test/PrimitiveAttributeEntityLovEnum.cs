using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// No description for PrimitiveAttributeEntityLovEnum
	/// </summary>
    public enum PrimitiveAttributeEntityLovEnum {
        
        /// <summary>
        ///  No description for First
        /// </summary>
		First,
        
        /// <summary>
        ///  No description for Second
        /// </summary>
		Second,
        
        /// <summary>
        ///  No description for Third
        /// </summary>
		Third}
}
