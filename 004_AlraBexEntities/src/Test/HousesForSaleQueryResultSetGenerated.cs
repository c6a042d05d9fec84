/*
 * Fills Name, NumberOfRooms and Id from the reader's current row, looking each column up by name.
 * A DBNull column is skipped and leaves the property unchanged, so a new instance keeps null or 0
 * there.
 */
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.Test{
	public class HousesForSaleQueryResultSetGenerated: BaseEntity4Search, IFillable{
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
