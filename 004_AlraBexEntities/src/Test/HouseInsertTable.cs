/*
 * Streams House objects as SqlDataRecord rows, the shape ADO.NET takes for a table-valued
 * parameter, with eight columns in a fixed order. Enumerating through the explicit
 * IEnumerable<SqlDataRecord> interface walks the houses held by the InsertTable base. Each
 * nullable field goes into its column as its value or as DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Data;

namespace AlraBex.Entities.Test{
	public class HouseInsertTable: InsertTable<House>, IEnumerable<SqlDataRecord>{

		public HouseInsertTable(){
		}

		public HouseInsertTable(IEnumerable<House> list)
			: base(list){
		}
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator(){
			// One record is built once and reused for every house. Each yield overwrites the same
			// object, so a consumer must read a row before asking for the next.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("IsForSale", SqlDbType.Bit),
				new SqlMetaData("ViewDescription", SqlDbType.NVarChar, 500),
				new SqlMetaData("NumberOfRooms", SqlDbType.Int),
				new SqlMetaData("BuildDate", SqlDbType.DateTime2),
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("HusbandHouses", SqlDbType.BigInt),
				new SqlMetaData("WifeHouses", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach(var item in this){

				if(item.IsForSale != null){
					record.SetBoolean(0, (bool) item.IsForSale);
				} else {
					record.SetDBNull(0);
				}

				if(item.ViewDescription != null){
					record.SetString(1, item.ViewDescription);
				} else {
					record.SetDBNull(1);
				}

				if(item.NumberOfRooms != null){
					record.SetInt32(2, (int) item.NumberOfRooms);
				} else {
					record.SetDBNull(2);
				}

				if(item.BuildDate != null){
					record.SetDateTime(3, (DateTime) item.BuildDate);
				} else {
					record.SetDBNull(3);
				}

				if(item.Name != null){
					record.SetString(4, item.Name);
				} else {
					record.SetDBNull(4);
				}

				if(item.HusbandHousesId != null){
					record.SetInt64(5, (long) item.HusbandHousesId);
				} else {
					record.SetDBNull(5);
				}

				if(item.WifeHousesId != null){
					record.SetInt64(6, (long) item.WifeHousesId);
				} else {
					record.SetDBNull(6);
				}

				// PersistOrder is a plain int, so it is written with no null check.
				record.SetInt32(7, item.PersistOrder);

				// Runs after all eight columns are filled and before the yield, so whatever it
				// sets on the record is what the consumer sees.
				item.PrepareDataRecord(record);

				yield return record;
			}
		}
	}
}
