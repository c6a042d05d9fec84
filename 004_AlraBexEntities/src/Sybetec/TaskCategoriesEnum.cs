using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;

namespace AlraBex.Entities.Sybetec
{
	/// <summary>
	/// No description for TaskCategoriesEnum
	/// </summary>
    public enum TaskCategoriesEnum {
        
        /// <summary>
        ///  This tasks are related with personal stuff 
        /// </summary>
		Personal,
        
        /// <summary>
        ///  This tasks are related with work
        /// </summary>
		Work}
}
