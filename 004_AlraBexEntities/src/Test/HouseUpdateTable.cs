/*
 * Streams House objects as ten-column SqlDataRecord rows for an update, in the same way as the
 * insert table, but adds the Id, the VersionNumber and a RowIdx taken from a running counter.
 * Nullable fields go in as their value or as DBNull, while Id and VersionNumber are written
 * directly. The record object is reused across yields, so each row must be consumed before the
 * next one is requested.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Data;

namespace AlraBex.Entities.Test{
	public class HouseUpdateTable: UpdateTable<House>, IEnumerable<SqlDataRecord>{

		/// <summary>
		/// Shared by all enumerations of this instance and reset at the start of each one, so
		/// enumerating twice starts from 0 both times.
		/// </summary>
		private int counter;

		public HouseUpdateTable(){
		}

		public HouseUpdateTable(IEnumerable<House> list)
			: base(list){
		}
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator(){
			// This column order fixes the ordinals used by every Set call below. Inserting a
			// column means renumbering all later indexes.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("IsForSale", SqlDbType.Bit),
				new SqlMetaData("ViewDescription", SqlDbType.NVarChar, 500),
				new SqlMetaData("NumberOfRooms", SqlDbType.Int),
				new SqlMetaData("BuildDate", SqlDbType.DateTime2),
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("HusbandHouses", SqlDbType.BigInt),
				new SqlMetaData("WifeHouses", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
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

				// Id is a non-nullable long, so it is written directly and never as DBNull.
				record.SetInt64(5, item.Id);

				if(item.HusbandHousesId != null){
					record.SetInt64(6, (long) item.HusbandHousesId);
				} else {
					record.SetDBNull(6);
				}

				if(item.WifeHousesId != null){
					record.SetInt64(7, (long) item.WifeHousesId);
				} else {
					record.SetDBNull(7);
				}

				record.SetInt32(8, item.VersionNumber);
				// Post-increment numbers the rows 0, 1, 2 on every enumeration of three
				// houses.
				record.SetInt32(9, counter++);

				// Runs after RowIdx is set, so the record is already complete when the house
				// receives it.
				item.PrepareDataRecord(record);

				yield return record;
			}
		}
	}
}
