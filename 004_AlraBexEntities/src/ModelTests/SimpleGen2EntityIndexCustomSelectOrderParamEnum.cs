using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	///  Enumerates the different OrderParams that a Repository can have.
	/// </summary>
	public enum SimpleGen2EntityIndexCustomSelectOrderParamEnum
	{
            /// <summary>
            /// OrderParam that sorts by the TextAttin ascending order.
            /// </summary>
                TextAttASC,
            /// <summary>
            /// OrderParam that sorts by the TextAttin descending order.
            /// </summary>
                TextAttDESC,
            /// <summary>
            /// OrderParam that sorts by the IntegerAttin ascending order.
            /// </summary>
                IntegerAttASC,
            /// <summary>
            /// OrderParam that sorts by the IntegerAttin descending order.
            /// </summary>
                IntegerAttDESC,
	}
}
