/*
 * Copies the Name, NumberOfRooms and Id columns of the reader's current row into matching
 * properties. Each column is looked up by name and skipped when it holds DBNull, so that property
 * keeps its earlier value, such as null or 0 on a fresh object.
 */
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.Test{
	public class HousesForSaleByOwnerMarriageChurchNameQueryResultSetGenerated: BaseEntity4Search, IFillable{
		public virtual string Name{get; set;}
			
		public virtual int NumberOfRooms{get; set;}
			
		public virtual Int64 Id{get; set;}

		public void Fill(IDataReader dr) 
		{
			if(!dr.IsDBNull(dr.GetOrdinal("Name"))){
				Name = BaseEntity.GetString(dr, "Name");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("NumberOfRooms"))){
				NumberOfRooms = BaseEntity.GetInt32(dr, "NumberOfRooms");
			}
			if(!dr.IsDBNull(dr.GetOrdinal("Id"))){
				Id = BaseEntity.GetInt64(dr, "Id");
			}
		}
	}	   
}
