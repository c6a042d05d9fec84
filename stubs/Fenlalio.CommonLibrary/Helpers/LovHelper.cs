// Stand-in for the framework's list-of-values helper (Fenlalio.CommonLibrary.Helpers.LovHelper): the values of an enum as a list.
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Helpers
{
	public static class LovHelper
	{
		/// <summary>Every value of the enum, in declaration order.</summary>
		public static CustomList<TEnum> LoadLov<TEnum>() {
			return new CustomList<TEnum>(Enum.GetValues(typeof(TEnum)).Cast<TEnum>());
		}
	}
}
