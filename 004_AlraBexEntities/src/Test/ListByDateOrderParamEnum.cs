using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;

namespace AlraBex.Entities.Test
{
	/// <summary>
	///  Enumerates the different OrderParams that a Repository can have.
	/// </summary>
	public enum ListByDateOrderParamEnum
	{
            /// <summary>
            /// OrderParam that sorts by the IdAtt ascending order.
            /// </summary>
                IdASC,
            /// <summary>
            /// OrderParam that sorts by the IdAtt descending order.
            /// </summary>
                IdDESC,
	}
}
