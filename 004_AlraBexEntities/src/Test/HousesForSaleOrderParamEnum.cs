using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;

namespace AlraBex.Entities.Test
{
	/// <summary>
	///  Enumerates the different OrderParams that a Repository can have.
	/// </summary>
	public enum HousesForSaleOrderParamEnum
	{
            /// <summary>
            /// OrderParam that sorts by the IdAtt ascending order.
            /// </summary>
                IdASC,
            /// <summary>
            /// OrderParam that sorts by the IdAtt descending order.
            /// </summary>
                IdDESC,
            /// <summary>
            /// OrderParam that sorts by the NameAtt ascending order.
            /// </summary>
                NameASC,
            /// <summary>
            /// OrderParam that sorts by the NameAtt descending order.
            /// </summary>
                NameDESC,
            /// <summary>
            /// OrderParam that sorts by the _CZ language and by the NameAtt ascending order.
            /// </summary>
                Name_CZ_ASC,
            /// <summary>
            /// OrderParam that sorts by the _CZ language and by the NameAtt descending order.
            /// </summary>
                Name_CZ_DESC,
            /// <summary>
            /// OrderParam that sorts by the NumberOfRoomsAtt ascending order.
            /// </summary>
                NumberOfRoomsASC,
            /// <summary>
            /// OrderParam that sorts by the NumberOfRoomsAtt descending order.
            /// </summary>
                NumberOfRoomsDESC,
	}
}
