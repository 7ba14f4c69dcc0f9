using System;

namespace Pritelor.Api.Database
{
	/// <summary>
	/// The kind of connection a DataHelper opens. The OLE DB kinds (OleDb, OLEDB, Oledb,
	/// OleDbConnection) open an OleDbConnection and the ODBC kinds (ODBC, Odbc, OdbcConnection)
	/// an OdbcConnection; every other kind is an SQL connection and runs through Npgsql, since the
	/// program's SQL is PostgreSQL's. The forms' designers store the other names; a form sets the
	/// kind its data source names before it connects.
	/// </summary>
	public enum ConnectionType
	{
		Default,
		None,
		SqlClient,
		SqlServer,
		SQLServer,
		SQLSERVER,
		MSSQLSERVER,
		MSSQL,
		MsSql,
		MicrosoftSqlServer2005,
		NativeMsSql,
		Sql,
		SQL,
		SqlConnection,
		SqlDb,
		SqlCe,
		PostgreSQL,
		PostgreSql,
		Pgsql,
		MySql,
		Oracle,
		RDBMS,
		DataBase,
		Database,
		OleDb,
		OLEDB,
		Oledb,
		OleDbConnection,
		ODBC,
		Odbc,
		OdbcConnection,
		ADONET,
		Activex,
		Any,
		Application,
		Assembly,
		Auto,
		AutoDetect,
		Bnext,
		ByEnvironment,
		CONEXION_LOCAL_EXPANDIDA,
		CURRENT,
		Client,
		CommandBuilderFill,
		DataReader,
		Direct,
		DotNet,
		Dufull,
		ExecuteNonQuery,
		File,
		Inline,
		Internal,
		Native,
		Network,
		Nothing,
		Pool,
		Synergy,
		Transaction,
		Web
	}
}
