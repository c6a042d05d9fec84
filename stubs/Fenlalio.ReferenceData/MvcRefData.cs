// Stand-in for the reference data web client (Fenlalio.ReferenceData.Mvc.Core.Models and
// Fenlalio.ReferenceData.Mvc.Client.Helpers): the models of countries, categories and time zones, and the
// caches that give them by code, over the entity caches; an unknown code gives null.
using System;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using EntityCaches = Fenlalio.ReferenceData.Entities.Client.Helpers;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	/// <summary>Base of the reference data models: the item's code and description.</summary>
	[Serializable]
	public abstract class RefDataModelBase
	{
		public string Code { get; set; }
		public RefDataDescription Description { get; set; }
	}

	[Serializable]
	public class LocationRefDataModel : RefDataModelBase { }

	[Serializable]
	public class CategoryRefDataModel : RefDataModelBase { }

	[Serializable]
	public class TimeZoneRefDataModel : RefDataModelBase { }
}

namespace Fenlalio.ReferenceData.Mvc.Client.Helpers
{
	/// <summary>Countries by code.</summary>
	public class LocationRefDataCache
	{
		public static readonly LocationRefDataCache Instance = new LocationRefDataCache();

		public RefDataModelBase Get(string code) {
			LocationRefData item = EntityCaches.LocationRefDataCache.Instance.Get(code, null, null);
			return item == null ? null : new LocationRefDataModel { Code = item.Code, Description = item.Description };
		}
	}

	/// <summary>Categories: .NET holds none, so every code is unknown.</summary>
	public class CategoryRefDataCache
	{
		public static readonly CategoryRefDataCache Instance = new CategoryRefDataCache();

		public RefDataModelBase GetCategory(string code) {
			return null;
		}

		public RefDataModelBase Get(string code, string version, string typeCode) {
			return null;
		}
	}

	/// <summary>Time zones by code.</summary>
	public class TimeZoneRefDataCache
	{
		public static readonly TimeZoneRefDataCache Instance = new TimeZoneRefDataCache();

		public RefDataModelBase Get(string code) {
			TimeZoneRefData item = EntityCaches.TimeZoneRefDataCache.Instance.Get(code);
			return item == null ? null : new TimeZoneRefDataModel { Code = item.Code, Description = item.Description };
		}
	}
}
