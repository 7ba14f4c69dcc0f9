/*
 * DataHelper: the program's one database class.
 *
 * A DataHelper holds one connection to the data source in ConnectionUrl (Connect, Disconnect; a
 * statement opens it when it is closed). SQL connection types run through Npgsql, since the SQL of
 * the program is PostgreSQL's; the OLE DB and ODBC types through System.Data.OleDb and Odbc.
 * No statement throws: each returns whether it ran and leaves the error in the public field
 * `exception`, whose message is "No Exception" after a statement that ran. QueryCommand holds the
 * SQL last sent. Query and ExecuteCommand leave their rows in DataTable (the last result that has
 * columns), which Next() walks and FieldValue() reads; recordsAffected holds the rows that the
 * statement inserted, updated or deleted. Begin, Commit and Rollback run one transaction.
 * Next() walks the rows of the last result from the first call after it; FieldValue() reads the
 * row it reached, which a later query not walked (a list that a field's change fills) leaves as
 * it was.
 *
 * Bxsql files (Common/Bxsql/<type name>.bxsql) hold the named commands of ExecuteCommand:
 *
 *   <bxsql>
 *     <command name="searchZone">
 *       select zone_id, name from zones where deleted = '0'
 *       <optional key="@name@">and upper(name) like upper(@name@)</optional>
 *       order by name
 *       <column name="zone_id" caption="Zona" width="60" />
 *       <column name="name" caption="Nombre" width="200" format="" />
 *     </command>
 *   </bxsql>
 *
 * A command's SQL is its text (CDATA where it holds < or &). An <optional> part is kept only when
 * the values hold its key with a value that is not empty. The <column> elements make the
 * command's ColumnHashTable: name -> [caption, [width, format]], where format is a .NET format
 * text for the grid ("c", "N2", "dd/MM/yyyy").
 * A placeholder @key@ (here, and in the SQL handed to Query and Update with values) stands where a
 * value goes, never inside quotes. The values are a
 * Pritelor.Next.Collections.Hashtable (key -> [value, quoted]); each placeholder becomes:
 *  - for a quoted value ("True"): a parameter of unknown type, so that PostgreSQL gives it the
 *    type it would give the same quoted literal;
 *  - for an unquoted number: a number parameter (integer, bigint or numeric, as the literal);
 *  - for unquoted text that is not a number: that text, as SQL (CURRENT_DATE, UPPER('%A%'), a
 *    column, NULL): the callers hand such expressions in unquoted;
 *  - for an unquoted list of values (the ids of "= any(@pos_id@)"): an array parameter of them;
 *  - for null, DBNull or a key the values lack: NULL.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Npgsql;
using NpgsqlTypes;

namespace Pritelor.Api.Database
{
	public class DataHelper : Component
	{
		private const string NoException = "No Exception";
		private static readonly Regex placeholder = new Regex(@"@[A-Za-z0-9_]+@");
		private static readonly Regex integer = new Regex(@"^\s*[+-]?\d+\s*$");
		private static readonly Regex number = new Regex(@"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?\s*$");

		/// <summary>The error of the last statement; its message is "No Exception" when it ran.</summary>
		public Exception exception = new Exception(NoException);
		/// <summary>The rows that the last statement inserted, updated or deleted.</summary>
		public int recordsAffected;

		private ConnectionType connectionType = ConnectionType.SqlClient;
		private string connectionUrl;
		private Status status = Status.Default;
		private ResultSetMode resultSetMode = ResultSetMode.DataTable;
		private string description;
		private string queryCommand = "";
		private string bxsqlFile;
		private XmlDocument bxsqlDocument;
		private DataTable dataTable = new DataTable();
		private Pritelor.Next.Collections.Hashtable columnHashTable = new Pritelor.Next.Collections.Hashtable();
		private DataTable rows = null;
		private bool newRows = true;
		private int position = -1;
		private readonly System.Threading.Thread owner = System.Threading.Thread.CurrentThread;

		private DbConnection connection;
		private DbTransaction transaction;

		public DataHelper()
		{
		}

		#region Properties

		public ConnectionType ConnectionType
		{
			get { return connectionType; }
			set { connectionType = value; }
		}

		public string ConnectionUrl
		{
			get { return connectionUrl; }
			set { connectionUrl = value; }
		}

		/// <summary>
		/// The helper's state. Disposed (a form sets it when it closes) gives its connection back,
		/// unless a transaction is open on it or it is set on another thread than the helper's: a
		/// form left undisposed (a dialog shown and dropped) sets it from the finalizer's thread,
		/// while the form that shares the helper may be reading through it. A later statement
		/// connects again.
		/// </summary>
		public Status Status
		{
			get { return status; }
			set
			{
				status = value;
				if (value == Status.Disposed && transaction == null && System.Threading.Thread.CurrentThread == owner)
					Disconnect();
			}
		}

		public ResultSetMode ResultSetMode
		{
			get { return resultSetMode; }
			set { resultSetMode = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>The SQL last sent to the database.</summary>
		public string QueryCommand
		{
			get { return queryCommand; }
			set { queryCommand = value; }
		}

		public string BxsqlFile
		{
			get { return bxsqlFile; }
			set { bxsqlFile = value; }
		}

		[Browsable(false)]
		public XmlDocument BxsqlDocument
		{
			get { return bxsqlDocument; }
			set { bxsqlDocument = value; }
		}

		/// <summary>The rows of the last query; setting it starts Next() at its first row again.</summary>
		[Browsable(false)]
		public DataTable DataTable
		{
			get { return dataTable; }
			set
			{
				dataTable = value;
				newRows = true;
			}
		}

		/// <summary>The columns of the last command: name -> [caption, [width, format]].</summary>
		[Browsable(false)]
		public Pritelor.Next.Collections.Hashtable ColumnHashTable
		{
			get { return columnHashTable; }
			set { columnHashTable = value; }
		}

		private bool IsOleDb
		{
			get
			{
				return connectionType == ConnectionType.OleDb || connectionType == ConnectionType.OLEDB
					|| connectionType == ConnectionType.Oledb || connectionType == ConnectionType.OleDbConnection;
			}
		}

		private bool IsOdbc
		{
			get
			{
				return connectionType == ConnectionType.ODBC || connectionType == ConnectionType.Odbc
					|| connectionType == ConnectionType.OdbcConnection;
			}
		}

		#endregion

		#region Connection and transaction

		public bool Connect()
		{
			exception = new Exception(NoException);
			try
			{
				if (connection != null && connection.State == ConnectionState.Open)
					return true;
				Disconnect();
				if (IsOleDb)
				{
					// Mono has no OLE DB: its OleDbConnection throws from the constructor and again
					// from its finalizer, which ends the program; no such connection is made there.
					if (Type.GetType("Mono.Runtime") != null)
						throw new NotSupportedException("OLE DB is not available on this runtime.");
					connection = new OleDbConnection(connectionUrl);
				}
				else if (IsOdbc)
					connection = new OdbcConnection(connectionUrl);
				else
					connection = new NpgsqlConnection(connectionUrl);
				connection.Open();
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				Disconnect();
				return false;
			}
		}

		public void Disconnect()
		{
			transaction = null;
			if (connection != null)
			{
				try
				{
					connection.Close();
					connection.Dispose();
				}
				catch
				{
				}
				connection = null;
			}
		}

		public bool Begin()
		{
			exception = new Exception(NoException);
			if (!Open())
				return false;
			try
			{
				transaction = connection.BeginTransaction();
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				return false;
			}
		}

		public bool Commit()
		{
			return EndTransaction(true);
		}

		public bool Rollback()
		{
			return EndTransaction(false);
		}

		private bool EndTransaction(bool commit)
		{
			exception = new Exception(NoException);
			if (transaction == null)
				return false;
			try
			{
				if (commit)
					transaction.Commit();
				else
					transaction.Rollback();
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				return false;
			}
			finally
			{
				transaction = null;
			}
		}

		private bool Open()
		{
			if (connection != null && connection.State == ConnectionState.Open)
				return true;
			return Connect();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Disconnect();
			base.Dispose(disposing);
		}

		#endregion

		#region Statements

		/// <summary>Runs the SQL and leaves its rows in DataTable.</summary>
		public bool Query(string sql)
		{
			columnHashTable = new Pritelor.Next.Collections.Hashtable();
			return Run(sql, new ArrayList());
		}

		/// <summary>Runs the SQL with the values in place of its @key@ placeholders, as ExecuteCommand.</summary>
		public bool Query(string sql, System.Collections.Hashtable values)
		{
			ArrayList parameters = new ArrayList();
			columnHashTable = new Pritelor.Next.Collections.Hashtable();
			return Run(Bind(sql, values, parameters), parameters);
		}

		/// <summary>The first column of the first row, null when there is none or on failure.</summary>
		public object QueryScalar(string sql)
		{
			exception = new Exception(NoException);
			queryCommand = sql;
			if (!Open())
				return null;
			try
			{
				using (DbCommand command = NewCommand(sql, new ArrayList()))
					return command.ExecuteScalar();
			}
			catch (Exception ex)
			{
				exception = ex;
				return null;
			}
		}

		/// <summary>Runs a statement that returns no rows (insert, update, delete...).</summary>
		public bool Update(string sql)
		{
			return NonQuery(sql, new ArrayList());
		}

		public bool Update(string sql, System.Collections.Hashtable values)
		{
			ArrayList parameters = new ArrayList();
			return NonQuery(Bind(sql, values, parameters), parameters);
		}

		private string Bind(string sql, System.Collections.Hashtable values, ArrayList parameters)
		{
			StringBuilder text = new StringBuilder();
			AppendText(sql, values ?? new System.Collections.Hashtable(), text, parameters, new System.Collections.Hashtable());
			return text.ToString();
		}

		/// <summary>
		/// Runs a statement whose parameters (":picture"...) are the table's keys, for values such
		/// as pictures that don't go into SQL text.
		/// </summary>
		public bool FileQuery(string sql, System.Collections.Hashtable values)
		{
			ArrayList parameters = new ArrayList();
			foreach (DictionaryEntry entry in values)
			{
				object value = entry.Value is ArrayList ? ((ArrayList)entry.Value)[0] : entry.Value;
				parameters.Add(NewParameter(entry.Key.ToString().TrimStart(':', '@'), value ?? DBNull.Value, null));
			}
			return NonQuery(sql, parameters);
		}

		private bool NonQuery(string sql, ArrayList parameters)
		{
			exception = new Exception(NoException);
			queryCommand = sql;
			if (!Open())
				return false;
			try
			{
				using (DbCommand command = NewCommand(sql, parameters))
					recordsAffected = command.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				return false;
			}
		}

		private bool Run(string sql, ArrayList parameters)
		{
			exception = new Exception(NoException);
			queryCommand = sql;
			if (!Open())
			{
				DataTable = new DataTable();
				return false;
			}
			try
			{
				DataTable table = new DataTable();
				using (DbCommand command = NewCommand(sql, parameters))
				using (DbDataReader reader = command.ExecuteReader())
				{
					do
					{
						if (reader.FieldCount > 0)
							table = Read(reader);
					}
					while (reader.NextResult());
					recordsAffected = reader.RecordsAffected;
				}
				DataTable = table;
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				DataTable = new DataTable();
				return false;
			}
		}

		private DbCommand NewCommand(string sql, ArrayList parameters)
		{
			DbCommand command = connection.CreateCommand();
			command.CommandText = sql;
			command.Transaction = transaction;
			foreach (DbParameter parameter in parameters)
				command.Parameters.Add(parameter);
			return command;
		}

		private static DataTable Read(DbDataReader reader)
		{
			DataTable table = new DataTable();
			for (int i = 0; i < reader.FieldCount; i++)
			{
				string name = reader.GetName(i);
				string column = name;
				for (int n = 1; table.Columns.Contains(column); n++)
					column = name + n;
				Type type = reader.GetFieldType(i);
				table.Columns.Add(column, type == null || type == typeof(DBNull) ? typeof(object) : type);
			}
			object[] values = new object[reader.FieldCount];
			table.BeginLoadData();
			while (reader.Read())
			{
				reader.GetValues(values);
				table.Rows.Add(values);
			}
			table.EndLoadData();
			// The rows stand as read, so that a grid's UpdateData sees only later changes.
			table.AcceptChanges();
			return table;
		}

		#endregion

		#region Rows

		/// <summary>Moves to the next row of DataTable; false past the last one.</summary>
		public bool Next()
		{
			if (newRows)
			{
				rows = dataTable ?? new DataTable();
				newRows = false;
				position = -1;
			}
			if (position + 1 >= rows.Rows.Count)
			{
				position = rows.Rows.Count;
				return false;
			}
			position++;
			return true;
		}

		/// <summary>The field of the row Next() reached.</summary>
		public object FieldValue(string field)
		{
			return (rows ?? dataTable).Rows[position][field];
		}

		public object FieldValue(int field)
		{
			return (rows ?? dataTable).Rows[position][field];
		}

		/// <summary>Ends the walk over the rows: Next() returns false until the next query.</summary>
		public void CloseReader()
		{
			rows = dataTable ?? new DataTable();
			newRows = false;
			position = rows.Rows.Count;
		}

		#endregion

		#region Bxsql commands

		public bool LoadBxsql()
		{
			try
			{
				XmlDocument document = new XmlDocument();
				using (Stream stream = File.OpenRead(bxsqlFile))
					document.Load(stream);
				bxsqlDocument = document;
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				bxsqlDocument = null;
				return false;
			}
		}

		public bool LoadBxsql(string file)
		{
			bxsqlFile = file;
			return LoadBxsql();
		}

		/// <summary>
		/// Runs the named command of the loaded bxsql file with the values in place of its
		/// placeholders, and leaves its rows in DataTable and its columns in ColumnHashTable.
		/// </summary>
		public bool ExecuteCommand(string name, System.Collections.Hashtable values)
		{
			XmlElement command = null;
			if (bxsqlDocument != null)
			{
				foreach (XmlElement element in bxsqlDocument.GetElementsByTagName("command"))
				{
					if (element.GetAttribute("name") == name)
					{
						command = element;
						break;
					}
				}
			}
			if (command == null)
			{
				queryCommand = name;
				DataTable = new DataTable();
				exception = new Exception("The command " + name + " is not in " + bxsqlFile
					+ (bxsqlDocument == null ? " (" + exception.Message + ")" : ""));
				return false;
			}

			StringBuilder sql = new StringBuilder();
			ArrayList parameters = new ArrayList();
			Pritelor.Next.Collections.Hashtable columns = new Pritelor.Next.Collections.Hashtable();
			AppendCommand(command, values ?? new System.Collections.Hashtable(), sql, parameters, new System.Collections.Hashtable(), columns);
			columnHashTable = columns;
			return Run(sql.ToString(), parameters);
		}

		private void AppendCommand(XmlNode node, System.Collections.Hashtable values, StringBuilder sql, ArrayList parameters, System.Collections.Hashtable names, Pritelor.Next.Collections.Hashtable columns)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child is XmlCharacterData && !(child is XmlComment))
				{
					sql.Append(' ');
					AppendText(child.Value, values, sql, parameters, names);
				}
				else if (child.Name == "optional")
				{
					if (HasValue(values, ((XmlElement)child).GetAttribute("key")))
						AppendCommand(child, values, sql, parameters, names, columns);
				}
				else if (child.Name == "column")
				{
					XmlElement column = (XmlElement)child;
					string caption = column.HasAttribute("caption") ? column.GetAttribute("caption") : column.GetAttribute("name");
					ArrayList settings = new ArrayList();
					settings.Add(column.GetAttribute("width"));
					settings.Add(column.GetAttribute("format"));
					columns.Remove(column.GetAttribute("name"));
					columns.Add(column.GetAttribute("name"), caption, settings);
				}
			}
			sql.Append(' ');
		}

		private static bool HasValue(System.Collections.Hashtable values, string key)
		{
			if (!values.ContainsKey(key))
				return false;
			object value = values[key] is ArrayList ? ((ArrayList)values[key])[0] : values[key];
			return value != null && !(value is DBNull) && value.ToString() != "";
		}

		private void AppendText(string text, System.Collections.Hashtable values, StringBuilder sql, ArrayList parameters, System.Collections.Hashtable names)
		{
			bool npgsql = !IsOleDb && !IsOdbc;
			int last = 0;
			foreach (Match match in placeholder.Matches(text))
			{
				sql.Append(text, last, match.Index - last);
				last = match.Index + match.Length;

				object value = null;
				object quoted = "True";
				if (values.ContainsKey(match.Value))
				{
					value = values[match.Value];
					if (value is ArrayList)
					{
						ArrayList pair = (ArrayList)value;
						value = pair.Count > 0 ? pair[0] : null;
						quoted = pair.Count > 1 ? pair[1] : null;
					}
				}
				if (value == null || value is DBNull)
				{
					sql.Append("NULL");
					continue;
				}

				NpgsqlDbType? type = null;
				if (Convert.ToString(quoted) == "True")
				{
					if (value is byte[])
						type = NpgsqlDbType.Bytea;
					else
					{
						value = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture)
							: Convert.ToString(value, CultureInfo.InvariantCulture);
						type = NpgsqlDbType.Unknown;
					}
				}
				else if (value is ICollection)
				{
					ArrayList items = new ArrayList((ICollection)value);
					value = items.ToArray(items.Count > 0 ? items[0].GetType() : typeof(int));
				}
				else if (value is string)
				{
					string trimmed = ((string)value).Trim();
					long whole;
					decimal fraction;
					if (integer.IsMatch(trimmed) && long.TryParse(trimmed, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out whole))
					{
						if (whole >= int.MinValue && whole <= int.MaxValue)
						{
							value = (int)whole;
							type = NpgsqlDbType.Integer;
						}
						else
						{
							value = whole;
							type = NpgsqlDbType.Bigint;
						}
					}
					else if (number.IsMatch(trimmed) && decimal.TryParse(trimmed, NumberStyles.Float, CultureInfo.InvariantCulture, out fraction))
					{
						value = fraction;
						type = NpgsqlDbType.Numeric;
					}
					else
					{
						// Unquoted text is SQL, as the callers hand it in.
						sql.Append((string)value);
						continue;
					}
				}

				if (!npgsql)
				{
					sql.Append("? ");
					parameters.Add(NewParameter("p" + parameters.Count, value, type));
					continue;
				}
				if (!names.ContainsKey(match.Value))
				{
					names[match.Value] = "@p" + parameters.Count;
					parameters.Add(NewParameter("p" + parameters.Count, value, type));
				}
				sql.Append(names[match.Value]).Append(' ');
			}
			sql.Append(text, last, text.Length - last);
		}

		private DbParameter NewParameter(string name, object value, NpgsqlDbType? type)
		{
			if (IsOleDb)
				return new OleDbParameter(name, value);
			if (IsOdbc)
				return new OdbcParameter(name, value);
			NpgsqlParameter parameter = new NpgsqlParameter(name, value);
			if (type.HasValue)
				parameter.NpgsqlDbType = type.Value;
			return parameter;
		}

		#endregion
	}
}
