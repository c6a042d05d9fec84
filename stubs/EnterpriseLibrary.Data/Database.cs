// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Database (Enterprise Library Data) and for the SQL Server
// behind it: runs the application's stored procedures and SQL over a SQLite file (Mono.Data.Sqlite).
// A procedure is the block of Database/Procedures.sql that starts with "-- PROCEDURE dbo.Name"; a structured
// parameter (a list of SqlDataRecord) becomes a temporary table of its name; WITH(NOLOCK) hints are dropped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Transactions;
using Microsoft.SqlServer.Server;
using Mono.Data.Sqlite;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// The application database: a SQLite file named by a connection string of the application's config.
	/// </summary>
	public class Database
	{
		private static readonly object procLock = new object();
		private static Dictionary<string, string> procedures;
		private static readonly Dictionary<Transaction, SqliteConnection> transactionConnections = new Dictionary<Transaction, SqliteConnection>();

		private readonly string connectionString;

		/// <summary>
		/// Opens the database of the connection string named <paramref name="name"/>, or the application's first one.
		/// </summary>
		public Database(string name) {
			// Takes the name of a connection string rather than the connection string and provider
			// factory that Enterprise Library's Database takes. A null or unknown name falls back
			// to the first connection string not from machine.config.
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name ?? string.Empty]
				?? ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().FirstOrDefault(
					cs => !(cs.ElementInformation.Source ?? string.Empty).EndsWith("machine.config", StringComparison.OrdinalIgnoreCase));
			if(settings == null) {
				throw new ConfigurationErrorsException("No connection string for the database '" + name + "'.");
			}
			connectionString = settings.ConnectionString;
		}

		/// <summary>
		/// The connection string in use.
		/// </summary>
		public string ConnectionString => connectionString;

		/// <summary>
		/// A command that runs the procedure of that name from the procedures file.
		/// </summary>
		public virtual DbCommand GetStoredProcCommand(string storedProcedureName) {
			// Unlike Enterprise Library, whose command is of type StoredProcedure and names the
			// procedure, this stub returns a plain text command holding the procedure's SQL from
			// the procedures file. A name not in that file throws here, not when the command runs.
			string key = NormalizeName(storedProcedureName);
			string text;
			if(!Procedures.TryGetValue(key, out text)) {
				throw new InvalidOperationException("Procedure '" + storedProcedureName + "' is not in the procedures file.");
			}
			return new SqliteCommand(text);
		}

		/// <summary>
		/// A command that runs the given SQL (T-SQL's WITH(NOLOCK) hints removed).
		/// </summary>
		public virtual DbCommand GetSqlStringCommand(string query) {
			return new SqliteCommand(Regex.Replace(query, @"\s*WITH\s*\(\s*NOLOCK\s*\)", string.Empty, RegexOptions.IgnoreCase));
		}

		/// <summary>
		/// Adds an input parameter, bound as @name.
		/// </summary>
		public virtual void AddInParameter(DbCommand command, string name, DbType dbType, object value) {
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = "@" + name.TrimStart('@');
			parameter.DbType = dbType;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// Runs the command; returns the number of rows changed.
		/// </summary>
		public virtual int ExecuteNonQuery(DbCommand command) {
			int result = 0;
			Run(command, c => result = c.ExecuteNonQuery());
			return result;
		}

		/// <summary>
		/// Runs the command; returns the first column of the first row of the first result.
		/// </summary>
		public virtual object ExecuteScalar(DbCommand command) {
			object result = null;
			Run(command, c => result = c.ExecuteScalar());
			return result;
		}

		/// <summary>
		/// Runs the command; returns a reader over the rows of the first result.
		/// </summary>
		public virtual IDataReader ExecuteReader(DbCommand command) {
			// Every row of the first result is read into memory before the connection closes. The
			// reader therefore holds one result set and no open connection, unlike Enterprise
			// Library's reader, which stays on the command's connection and can move on to later
			// results.
			DataTable table = new DataTable();
			Run(command, c => {
				using(SqliteDataReader reader = c.ExecuteReader()) {
					for(int i = 0; i < reader.FieldCount; i++) {
						table.Columns.Add(reader.GetName(i), typeof(object));
					}
					while(reader.Read()) {
						object[] values = new object[reader.FieldCount];
						reader.GetValues(values);
						table.Rows.Add(values);
					}
				}
			});
			return new ConvertingDataReader(table);
		}

		private void Run(DbCommand command, Action<SqliteCommand> action) {
			SqliteCommand sqliteCommand = (SqliteCommand)command;
			Transaction transaction = Transaction.Current;
			SqliteConnection connection = transaction != null ? GetTransactionConnection(transaction) : OpenConnection();
			List<string> tempTables = new List<string>();
			try {
				sqliteCommand.Connection = connection;
				foreach(SqliteParameter parameter in sqliteCommand.Parameters.Cast<SqliteParameter>().ToList()) {
					if(parameter.DbType == DbType.Object && (parameter.Value is IEnumerable<SqlDataRecord> || parameter.Value == DBNull.Value)) {
						sqliteCommand.Parameters.Remove(parameter);
						tempTables.Add(CreateTempTable(connection, parameter.ParameterName.TrimStart('@'), parameter.Value as IEnumerable<SqlDataRecord>));
					}
				}
				// Each @name in the text that has no parameter is bound to NULL here, whereas SQL
				// Server refuses a variable that was never declared.
				HashSet<string> bound = new HashSet<string>(sqliteCommand.Parameters.Cast<SqliteParameter>().Select(p => p.ParameterName), StringComparer.OrdinalIgnoreCase);
				foreach(Match m in Regex.Matches(sqliteCommand.CommandText, @"@(\w+)")) {
					if(bound.Add("@" + m.Groups[1].Value)) {
						sqliteCommand.Parameters.Add(new SqliteParameter("@" + m.Groups[1].Value, DBNull.Value));
					}
				}
				action(sqliteCommand);
			}
			finally {
				foreach(string table in tempTables) {
					using(SqliteCommand drop = new SqliteCommand("DROP TABLE IF EXISTS temp.\"" + table + "\"", connection)) {
						drop.ExecuteNonQuery();
					}
				}
				sqliteCommand.Connection = null;
				if(transaction == null) {
					connection.Dispose();
				}
			}
		}

		private static string CreateTempTable(SqliteConnection connection, string name, IEnumerable<SqlDataRecord> records) {
			List<object[]> rows = new List<object[]>();
			string[] columns = null;
			if(records != null) {
				foreach(SqlDataRecord record in records) {
					if(columns == null) {
						columns = Enumerable.Range(0, record.FieldCount).Select(i => record.GetName(i)).ToArray();
					}
					object[] values = new object[record.FieldCount];
					record.GetValues(values);
					rows.Add(values);
				}
			}
			columns = columns ?? new[] { "Id" };
			using(SqliteCommand create = new SqliteCommand("DROP TABLE IF EXISTS temp.\"" + name + "\"; CREATE TEMP TABLE \"" + name + "\" (" + string.Join(", ", columns.Select(c => "\"" + c + "\"")) + ")", connection)) {
				create.ExecuteNonQuery();
			}
			string insert = "INSERT INTO temp.\"" + name + "\" VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
			foreach(object[] row in rows) {
				using(SqliteCommand command = new SqliteCommand(insert, connection)) {
					for(int i = 0; i < columns.Length; i++) {
						command.Parameters.Add(new SqliteParameter("@p" + i, row[i] ?? DBNull.Value));
					}
					command.ExecuteNonQuery();
				}
			}
			return name;
		}

		private SqliteConnection OpenConnection() {
			// Enlist=N: the ambient transaction is joined by GetTransactionConnection, not by the provider.
			SqliteConnection connection = new SqliteConnection(connectionString.TrimEnd(';') + ";Enlist=N");
			connection.Open();
			using(SqliteCommand pragma = new SqliteCommand("PRAGMA busy_timeout = 10000; PRAGMA foreign_keys = OFF;", connection)) {
				pragma.ExecuteNonQuery();
			}
			return connection;
		}

		// One connection and one SQLite transaction per ambient transaction, committed or rolled back with it.
		private SqliteConnection GetTransactionConnection(Transaction transaction) {
			lock(transactionConnections) {
				SqliteConnection connection;
				if(!transactionConnections.TryGetValue(transaction, out connection)) {
					connection = OpenConnection();
					SqliteTransaction sqliteTransaction = connection.BeginTransaction();
					transactionConnections.Add(transaction, connection);
					// The SQLite transaction joins the ambient one only as a volatile participant
					// whose Prepare always votes yes, so it takes no part in durable recovery the
					// way a SQL Server connection would.
					transaction.EnlistVolatile(new Enlistment(transaction, connection, sqliteTransaction), EnlistmentOptions.None);
				}
				return connection;
			}
		}

		private sealed class Enlistment : IEnlistmentNotification
		{
			private readonly Transaction transaction;
			private readonly SqliteConnection connection;
			private readonly SqliteTransaction sqliteTransaction;

			public Enlistment(Transaction transaction, SqliteConnection connection, SqliteTransaction sqliteTransaction) {
				this.transaction = transaction;
				this.connection = connection;
				this.sqliteTransaction = sqliteTransaction;
			}

			public void Prepare(PreparingEnlistment preparingEnlistment) {
				preparingEnlistment.Prepared();
			}

			public void Commit(System.Transactions.Enlistment enlistment) {
				Finish(true);
				enlistment.Done();
			}

			public void Rollback(System.Transactions.Enlistment enlistment) {
				Finish(false);
				enlistment.Done();
			}

			public void InDoubt(System.Transactions.Enlistment enlistment) {
				Finish(false);
				enlistment.Done();
			}

			private void Finish(bool commit) {
				lock(transactionConnections) {
					transactionConnections.Remove(transaction);
				}
				if(commit) {
					sqliteTransaction.Commit();
				} else {
					sqliteTransaction.Rollback();
				}
				connection.Dispose();
			}
		}

		private static string NormalizeName(string name) {
			return name.Replace("[", string.Empty).Replace("]", string.Empty).Trim();
		}

		private static Dictionary<string, string> Procedures {
			get {
				lock(procLock) {
					if(procedures == null) {
						string path = ConfigurationManager.AppSettings["ProceduresFile"]
							?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Procedures.sql");
						if(!File.Exists(path)) {
							path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", "Database", "Procedures.sql");
						}
						Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
						string current = null;
						StringBuilder text = new StringBuilder();
						foreach(string line in File.ReadAllLines(path)) {
							Match m = Regex.Match(line, @"^\s*--\s*PROCEDURE\s+(\S+)");
							if(m.Success) {
								if(current != null) {
									result[current] = text.ToString();
								}
								current = NormalizeName(m.Groups[1].Value);
								text.Clear();
							}
							else if(current != null) {
								text.AppendLine(line);
							}
						}
						if(current != null) {
							result[current] = text.ToString();
						}
						procedures = result;
					}
					return procedures;
				}
			}
		}
	}

	/// <summary>
	/// A reader over rows read from SQLite that converts each value to the type asked for
	/// (SQLite stores integers as Int64, booleans as integers and dates as text).
	/// </summary>
	internal sealed class ConvertingDataReader : DbDataReader
	{
		private readonly DataTable table;
		private int row = -1;
		private bool closed;

		public ConvertingDataReader(DataTable table) {
			this.table = table;
		}

		public override object this[int ordinal] => GetValue(ordinal);
		public override object this[string name] => GetValue(GetOrdinal(name));
		public override int Depth => 0;
		public override int FieldCount => table.Columns.Count;
		public override bool HasRows => table.Rows.Count > 0;
		public override bool IsClosed => closed;
		/// <summary>
		/// Always -1 in this stub, even after a command that changed rows.
		/// </summary>
		public override int RecordsAffected => -1;

		public override bool Read() {
			return ++row < table.Rows.Count;
		}

		/// <summary>
		/// Always false, because ExecuteReader keeps only the first result.
		/// </summary>
		public override bool NextResult() {
			return false;
		}

		public override void Close() {
			closed = true;
		}

		/// <summary>
		/// Returns null, where SqlDataReader returns a table describing the columns.
		/// </summary>
		public override DataTable GetSchemaTable() {
			return null;
		}

		public override string GetName(int ordinal) {
			return table.Columns[ordinal].ColumnName;
		}

		public override int GetOrdinal(string name) {
			int ordinal = table.Columns.IndexOf(name);
			if(ordinal < 0) {
				throw new IndexOutOfRangeException(name);
			}
			return ordinal;
		}

		public override object GetValue(int ordinal) {
			return table.Rows[row][ordinal];
		}

		public override int GetValues(object[] values) {
			int n = Math.Min(values.Length, FieldCount);
			for(int i = 0; i < n; i++) {
				values[i] = GetValue(i);
			}
			return n;
		}

		public override bool IsDBNull(int ordinal) {
			return GetValue(ordinal) == DBNull.Value;
		}

		/// <summary>
		/// Takes the type from the current row's value, so a NULL or a read before the first row
		/// gives object. A SqlDataReader takes the column's declared type instead.
		/// </summary>
		public override Type GetFieldType(int ordinal) {
			object value = row >= 0 && row < table.Rows.Count ? GetValue(ordinal) : DBNull.Value;
			return value == DBNull.Value ? typeof(object) : value.GetType();
		}

		public override string GetDataTypeName(int ordinal) {
			return GetFieldType(ordinal).Name;
		}

		public override bool GetBoolean(int ordinal) {
			object value = GetValue(ordinal);
			string s = value as string;
			return s != null ? (s == "1" || (s != "0" && bool.Parse(s))) : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}

		public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture);
		public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);

		public override DateTime GetDateTime(int ordinal) {
			object value = GetValue(ordinal);
			string s = value as string;
			return s != null ? DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
		}

		public override Guid GetGuid(int ordinal) {
			object value = GetValue(ordinal);
			byte[] bytes = value as byte[];
			return bytes != null ? new Guid(bytes) : value is Guid ? (Guid)value : Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
		}

		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) {
			object value = GetValue(ordinal);
			byte[] bytes = value as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
			if(buffer == null) {
				return bytes.Length;
			}
			int count = (int)Math.Max(0, Math.Min(length, bytes.Length - dataOffset));
			Array.Copy(bytes, dataOffset, buffer, bufferOffset, count);
			return count;
		}

		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) {
			char[] chars = GetString(ordinal).ToCharArray();
			if(buffer == null) {
				return chars.Length;
			}
			int count = (int)Math.Max(0, Math.Min(length, chars.Length - dataOffset));
			Array.Copy(chars, dataOffset, buffer, bufferOffset, count);
			return count;
		}

		public override IEnumerator GetEnumerator() {
			return new DbEnumerator(this);
		}
	}
}
