using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// No description for SimpleEnumEnum
	/// </summary>
	public enum SimpleEnumEnum {
			/// <summary>
			/// Implicit values start at zero, so FirstValue is 0 and SecondValue is 1.
			/// </summary>
			FirstValue,
			SecondValue}
}
