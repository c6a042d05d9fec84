using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;

namespace AlraBex.Entities.Sybetec
{
	/// <summary>
	///  Enumerates the different OrderParams that a Repository can have.
	/// </summary>
	public enum EmployeeSearchOrderParamEnum
	{
            /// <summary>
            /// OrderParam that sorts by the VersionDate ascending order.
            /// </summary>
                VersionDateASC,
            /// <summary>
            /// OrderParam that sorts by the VersionDate descending order.
            /// </summary>
                VersionDateDESC,
            /// <summary>
            /// OrderParam that sorts by the UserName ascending order.
            /// </summary>
                UserNameASC,
            /// <summary>
            /// OrderParam that sorts by the UserName descending order.
            /// </summary>
                UserNameDESC,
            /// <summary>
            /// OrderParam that sorts by the _CZ language and by the UserName ascending order.
            /// </summary>
                UserName_CZ_ASC,
            /// <summary>
            /// OrderParam that sorts by the _CZ language and by the UserName descending order.
            /// </summary>
                UserName_CZ_DESC,
	}
}
