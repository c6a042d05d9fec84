using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Services.Implementation.Mappers
{
	/// <summary>
	/// The list mappings the generated mappers share: data contract lists to entity lists and back,
	/// and aggregation id lists.
	/// </summary>
	public static class ServiceMapper
	{
		/// <summary>
		/// The InternalUID each entity of a CUD list came with, so that the answer gives the screen's rows theirs back.
		/// </summary>
		private static readonly ConditionalWeakTable<object, object> InternalUIDs = new ConditionalWeakTable<object, object>();

		/// <summary>
		/// The items of a data contract list, each mapped; null for a null list.
		/// </summary>
		public static CustomList<TEntity> ToCustomList<TDataContract, TEntity>(CustomListDataContract<TDataContract> dataContracts, Func<TDataContract, TEntity> map)
		{
			if (dataContracts == null || dataContracts.Items == null)
			{
				return null;
			}
			CustomList<TEntity> entities = new CustomList<TEntity>(dataContracts.Items.Select(map));
			entities.HasMoreEntities = dataContracts.HasMoreEntities;
			return entities;
		}

		/// <summary>
		/// The items of a data contract list as an entity list; null for a null list.
		/// </summary>
		public static EntityList<TEntity> ToEntityList<TDataContract, TEntity>(CustomListDataContract<TDataContract> dataContracts, Func<TDataContract, TEntity> map) where TEntity : IBaseEntity
		{
			if (dataContracts == null || dataContracts.Items == null)
			{
				return null;
			}
			return new EntityList<TEntity>(dataContracts.Items.Select(map));
		}

		/// <summary>
		/// An entity list from a CUD list's parts: the new entities, the existing (updated) ones and
		/// the ids of the deleted ones.
		/// </summary>
		public static EntityList<TEntity> ToEntityList<TCreate, TUpdate, TEntity>(CustomListDataContract<TCreate> created, Func<TCreate, TEntity> mapCreated, CustomListDataContract<TUpdate> updated, Func<TUpdate, TEntity> mapUpdated, CustomListDataContract<long> deleted) where TEntity : IBaseEntity
		{
			EntityList<TEntity> entities = new EntityList<TEntity>();
			if (created != null && created.Items != null)
			{
				entities.AddRange(created.Items.Select(x => Remember(mapCreated(x), x)));
			}
			if (updated != null && updated.Items != null)
			{
				entities.AddRange(updated.Items.Select(x => Remember(mapUpdated(x), x)));
			}
			if (deleted != null && deleted.Items != null)
			{
				entities.RemovedIds.AddRange(deleted.Items);
			}
			return entities;
		}

		/// <summary>
		/// A data contract list of the entities, each mapped; null for a null list.
		/// </summary>
		public static CustomListDataContract<TDataContract> ToCustomListDataContract<TEntity, TDataContract>(IEnumerable<TEntity> entities, Func<TEntity, TDataContract> map)
		{
			if (entities == null)
			{
				return null;
			}
			CustomListDataContract<TDataContract> dataContracts = new CustomListDataContract<TDataContract>();
			dataContracts.Items = new CustomList<TDataContract>(entities.Select(x => WithInternalUID(map(x), x)));
			CustomList<TEntity> list = entities as CustomList<TEntity>;
			dataContracts.HasMoreEntities = list != null && list.HasMoreEntities;
			return dataContracts;
		}

		/// <summary>
		/// The entity mapped from a data contract, remembering the data contract's InternalUID for it.
		/// </summary>
		private static TEntity Remember<TEntity>(TEntity entity, object dataContract)
		{
			System.Reflection.PropertyInfo property = dataContract.GetType().GetProperty("InternalUID");
			if (entity != null && property != null)
			{
				InternalUIDs.Remove(entity);
				InternalUIDs.Add(entity, property.GetValue(dataContract, null));
			}
			return entity;
		}

		/// <summary>
		/// The data contract mapped from an entity, with the InternalUID the entity came with, else, where it has none,
		/// one made from the entity's id.
		/// </summary>
		private static TDataContract WithInternalUID<TDataContract>(TDataContract dataContract, object entity)
		{
			System.Reflection.PropertyInfo property = dataContract == null ? null : dataContract.GetType().GetProperty("InternalUID");
			object internalUID;
			if (property == null || entity == null)
			{
				return dataContract;
			}
			if (InternalUIDs.TryGetValue(entity, out internalUID))
			{
				property.SetValue(dataContract, internalUID, null);
			}
			else if ((Guid)property.GetValue(dataContract, null) == Guid.Empty && entity is IBaseEntity)
			{
				property.SetValue(dataContract, new Guid(((IBaseEntity)entity).Id.ToString("D32")), null);
			}
			return dataContract;
		}

		/// <summary>
		/// An aggregation list with the ids the data contract adds and removes.
		/// </summary>
		public static AggregationList ToAggregationList(AggregationListDataContract dataContract)
		{
			if (dataContract == null)
			{
				return null;
			}
			AggregationList ids = new AggregationList();
			if (dataContract.NewAggregationIds != null)
			{
				ids.AddRange(dataContract.NewAggregationIds);
			}
			if (dataContract.RemovedAggregationIds != null)
			{
				ids.RemovedIds.AddRange(dataContract.RemovedAggregationIds);
			}
			return ids;
		}

		/// <summary>
		/// The ids an aggregation list holds, and those it removes.
		/// </summary>
		public static AggregationListDataContract ToAggregationListDataContract(AggregationList ids)
		{
			if (ids == null)
			{
				return null;
			}
			AggregationListDataContract dataContract = new AggregationListDataContract();
			dataContract.NewAggregationIds.AddRange(ids);
			dataContract.RemovedAggregationIds.AddRange(ids.RemovedIds);
			return dataContract;
		}

		/// <summary>
		/// A multi-language attribute with the data contract's value of each language, its default the entity's language.
		/// </summary>
		public static MultiLanguageAttribute<T> ToMultiLanguageAttribute<T>(MultiLanguageDataContractValueCollection<T> dataContract, string defaultLanguage)
		{
			if (dataContract == null)
			{
				return null;
			}
			MultiLanguageAttribute<T> attribute = string.IsNullOrEmpty(defaultLanguage) ? new MultiLanguageAttribute<T>() : new MultiLanguageAttribute<T>(CultureInfo.GetCultureInfo(defaultLanguage));
			attribute.Values = dataContract.ToDictionary(x => CultureInfo.GetCultureInfo(x.Language ?? string.Empty), x => x.Value);
			return attribute;
		}

		/// <summary>
		/// The value of each language of a multi-language attribute.
		/// </summary>
		public static MultiLanguageDataContractValueCollection<T> ToMultiLanguageDataContract<T>(MultiLanguageAttribute<T> attribute)
		{
			if (attribute == null)
			{
				return null;
			}
			MultiLanguageDataContractValueCollection<T> dataContract = new MultiLanguageDataContractValueCollection<T>();
			dataContract.AddRange(attribute.Values.Select(x => new MultiLanguageDataContractValue<T> { Language = x.Key.Name, Value = x.Value }));
			return dataContract;
		}
	}
}
