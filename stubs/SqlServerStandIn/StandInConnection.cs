// Stand-in for SQL Server, not the real thing: hands LINQ to SQL's T-SQL on to SQLite.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
	// LINQ to SQL takes any DbConnection; this one opens the SQLite file as database "dbo".
	public class StandInConnection : DbConnection
	{
		readonly SqliteConnection db = new SqliteConnection("Data Source=:memory:");
		readonly string file;

		// Creates the tables of the T-SQL schema, rewritten for SQLite, unless they are there.
		public StandInConnection(string file, string schema)
		{
			this.file = file;
			Open();
			Run(schema.Replace("CREATE TABLE", "CREATE TABLE IF NOT EXISTS").Replace("INT IDENTITY(1,1)", "INTEGER").Replace("REFERENCES dbo.", "REFERENCES "));
			Close();
		}

		void Run(string sql)
		{
			using (var c = db.CreateCommand())
			{
				c.CommandText = sql;
				c.Parameters.AddWithValue("@f", file);
				c.ExecuteNonQuery();
			}
		}

		public override string ConnectionString { get { return "Data Source=" + file; } set { } }
		public override string Database { get { return "dbo"; } }
		public override string DataSource { get { return file; } }
		public override string ServerVersion { get { return "10.50.1600"; } }
		public override ConnectionState State { get { return db.State; } }
		public override void ChangeDatabase(string databaseName) { }
		public override void Open() { db.Open(); Run("ATTACH DATABASE @f AS dbo"); }
		public override void Close() { db.Close(); }
		protected override DbTransaction BeginDbTransaction(IsolationLevel il) { return new StandInTransaction(db.BeginTransaction(), this); }
		protected override DbCommand CreateDbCommand() { return new StandInCommand(db.CreateCommand(), this); }
	}

	class StandInCommand : DbCommand
	{
		readonly SqliteCommand cmd;

		public StandInCommand(SqliteCommand cmd, DbConnection connection)
		{
			this.cmd = cmd;
			DbConnection = connection;
		}

		// LINQ to SQL reads an inserted id with SCOPE_IDENTITY(), in the same command and with no ";" before it.
		SqliteCommand Sql()
		{
			cmd.CommandText = CommandText.Replace("SELECT CONVERT(Int,SCOPE_IDENTITY())", "; SELECT last_insert_rowid()");
			cmd.Transaction = Transaction == null ? null : ((StandInTransaction)Transaction).Tx;
			return cmd;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get; set; }
		protected override DbParameterCollection DbParameterCollection { get { return cmd.Parameters; } }
		protected override DbTransaction DbTransaction { get; set; }
		public override void Cancel() { }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return cmd.CreateParameter(); }
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Sql().ExecuteReader(behavior); }
		public override int ExecuteNonQuery() { return Sql().ExecuteNonQuery(); }
		public override object ExecuteScalar() { return Sql().ExecuteScalar(); }
		protected override void Dispose(bool disposing) { cmd.Dispose(); }
	}

	// LINQ to SQL checks that a transaction's connection is the one it was handed.
	class StandInTransaction : DbTransaction
	{
		public readonly SqliteTransaction Tx;
		readonly DbConnection connection;

		public StandInTransaction(SqliteTransaction tx, DbConnection connection)
		{
			Tx = tx;
			this.connection = connection;
		}

		public override IsolationLevel IsolationLevel { get { return Tx.IsolationLevel; } }
		protected override DbConnection DbConnection { get { return connection; } }
		public override void Commit() { Tx.Commit(); }
		public override void Rollback() { Tx.Rollback(); }
	}
}
