/*
 * Builds PostgreSQL text queries, runs them through a DataHelper and fills WinForms combo boxes
 * with the results. The sequence helpers call nextval or currval and return -1 when no DataHelper
 * is set. TableOf turns a hashtable of conditions into a single-value lookup. The ComboBox methods
 * run a query, copy its rows into a new DataTable that starts with a placeholder row, and bind
 * that table. Every query method uses the DataHelper assigned through the property, so it must be
 * set first, and the combo box methods read the rows back from DataHelper.DataTable after calling
 * Query.
 */
using System;
using System.Collections;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Api.Database
{
	public class SqlHelper
	{
		private DataHelper dataHelper;
		private SequenceMode sequenceMode;

		public DataHelper DataHelper
		{
			get
			{
				return this.dataHelper;
			}
			set
			{
				this.dataHelper =value;
			}
		}
		public SequenceMode SequenceMode
		{
			get
			{
				return this.sequenceMode;
			}
			set
			{
				this.sequenceMode= value;
			}
		}

		public SqlHelper() 
		{
		}
		
		/// <summary>
		/// The sequence name is embedded as a SQL string literal: null becomes an empty name and
		/// each single quote is doubled, so o'k is sent as 'o''k'.
		/// </summary>
		public int NextValue(string name)
		{
			// "-1" is the starting result, so with no DataHelper the method returns -1 without
			// touching the database; otherwise the scalar is turned into text and parsed, so a
			// value beyond the Int32 range makes Convert.ToInt32 throw.
			string  id="-1";
			
			if(this.DataHelper != null)
				id = this.DataHelper.QueryScalar("select nextval('"+(name ?? "").Replace("'","''")+"')").ToString();
			
			
			return Convert.ToInt32(id);
		}

		/// <summary>
		/// In PostgreSQL, currval reports the value nextval last produced for that sequence in the
		/// same session, so this call comes after a NextValue on the same connection; the -1 and
		/// Int32 rules above apply here too.
		/// </summary>
		public int CurrentValue(string name)
		{
			string  id="-1";
			
			if(this.DataHelper != null)
				id = this.DataHelper.QueryScalar("select currval('"+(name ?? "").Replace("'","''")+"')").ToString();
			
			return Convert.ToInt32(id);
		}
		
		/// <summary>
		/// Each hashtable entry maps a column name to an ArrayList whose item 0 is the value and
		/// whose item 1 is a flag; the text "True" in the flag means quote the value.
		/// </summary>
		public object TableOf(string table,string fieldOut,Pritelor.Next.Collections.Hashtable values)
		{
			// "where 1>0" is always true, so every condition can be appended with a leading " and
			// "; table, fieldOut and the keys go into the query unquoted.
			string sqlQuery = "select "+fieldOut+" from "+table+" where 1>0 ";
			
			IDictionaryEnumerator enumerator;
			ArrayList valuesParams;
			
			enumerator = values.GetEnumerator();
			while(enumerator.MoveNext()) 
			{
				valuesParams = (ArrayList)enumerator.Value;
				// NULL or NOT NULL in any case becomes an IS test, so ["not null", x] on fecha
				// gives " and fecha IS NOT NULL"; the flag is read only otherwise, so
				// ["O'Hara","True"] on nombre gives " and nombre='O''Hara'", and any other flag
				// inserts the value as written, which suits numbers.
				if(valuesParams[0].ToString().ToUpper()=="NULL"||valuesParams[0].ToString().ToUpper()=="NOT NULL")
					sqlQuery = sqlQuery+" and "+enumerator.Key+" IS "+valuesParams[0].ToString().ToUpper();
				else if (valuesParams[1].ToString()=="True")
					sqlQuery = sqlQuery+" and "+enumerator.Key+"='"+valuesParams[0].ToString().Replace("'","''")+"'";
				else
					sqlQuery = sqlQuery+" and "+enumerator.Key+"="+valuesParams[0].ToString();
			}
			
			this.DataHelper.QueryCommand=sqlQuery;
			
			// Unlike NextValue there is no null check, so DataHelper must be set before this is
			// called.
			return this.DataHelper.QueryScalar(sqlQuery);
		}
		
		public object TableOf(string table,string fieldOut,string fieldIn,string valueIn,Pritelor.Next.Collections.Hashtable values)
		{
			// The base condition excludes rows where fieldIn equals valueIn; a null valueIn is
			// compared as an empty string, and the conditions below are appended exactly as in the
			// first overload.
			string sqlQuery = "select "+fieldOut+" from "+table+" where "+fieldIn+"!='"+(valueIn ?? "").Replace("'","''")+"' ";
			
			IDictionaryEnumerator enumerator;
			ArrayList valuesParams;
			
			enumerator = values.GetEnumerator();
			while(enumerator.MoveNext()) 
			{
				valuesParams = (ArrayList)enumerator.Value;
				if(valuesParams[0].ToString().ToUpper()=="NULL"||valuesParams[0].ToString().ToUpper()=="NOT NULL")
					sqlQuery = sqlQuery+" and "+enumerator.Key+" IS "+valuesParams[0].ToString().ToUpper();
				else if (valuesParams[1].ToString()=="True")
					sqlQuery = sqlQuery+" and "+enumerator.Key+"='"+valuesParams[0].ToString().Replace("'","''")+"'";
				else
					sqlQuery = sqlQuery+" and "+enumerator.Key+"="+valuesParams[0].ToString();
			}
			
			return this.DataHelper.QueryScalar(sqlQuery);
		}
		
		public void ComboBox(ComboBox comboBox,string table,string key,string value)
		{
			// Passing nulls lists every row of the table in no set order and leaves the selection
			// to the binding.
			ComboBox(comboBox,table,key,value,null,null,null);
		}
		
		public void ComboBox(ComboBox comboBox,string table,string key,string value,string defaultKey,string customCondition,string order)
		{
			string sqlQuery = "";
			
			// Both key and value must be given to select just those two columns; otherwise every
			// column is selected and only the first two are used below.
			if(key!=null && value!=null)
				sqlQuery = "select "+key+","+value+" from "+table+" where 1>0 ";
			else
				sqlQuery = "select * from "+table+" where 1>0 ";
			
			if(customCondition!=null)
				sqlQuery=sqlQuery+" and "+customCondition;
				
			// order is appended as written, so it must carry its own "order by" clause.
			if(order!=null)
				sqlQuery+=" "+order;
				
			if(this.DataHelper!=null)
				this.DataHelper.Query(sqlQuery);
				
			DataTable options = new DataTable();
				
			// Columns added by name alone hold strings, so the -1 placeholder, the keys and
			// defaultKey are all compared as text. The "value" column receives the key column and
			// becomes ValueMember; the "key" column holds the display text.
			options.Columns.Add("value");
            options.Columns.Add("key");
            
            System.Data.DataRow option = options.NewRow();
            // The placeholder row is added first, so index 0 always means nothing chosen.
            option[0] = -1;
            option[1] = "Seleccione";
            options.Rows.Add(option);
            
			for (int i=0; i<this.DataHelper.DataTable.Rows.Count; i++) 
			{
                option = options.NewRow();
                option[0] = this.DataHelper.DataTable.Rows[i][0];
                option[1] = this.DataHelper.DataTable.Rows[i][1];
                options.Rows.Add(option);
			}
			comboBox.DataSource = options;
            comboBox.DisplayMember = options.Columns[1].ColumnName;
            comboBox.ValueMember = options.Columns[0].ColumnName;
			
			// A null defaultKey keeps the selection the binding made; "" selects index 0, the
			// placeholder; any other text becomes SelectedValue, so "7" picks the row whose key is
			// "7". Reassignment is skipped when that value is already selected.
			if(defaultKey != null)
			{
				if(comboBox.SelectedValue != null && defaultKey!="")
				{
					if(comboBox.SelectedValue.ToString() != defaultKey)
						comboBox.SelectedValue = defaultKey;
				}
				else
				{
					if(defaultKey!="")
						comboBox.SelectedValue = defaultKey;
					else
						comboBox.SelectedIndex =0;
				}
			}
		}
		
		/// <summary>
		/// Copies the first two columns of the other combo box's source, whose DataSource must be a
		/// DataTable or the cast throws. No placeholder is added here, so a placeholder row in the
		/// source is copied as an ordinary row.
		/// </summary>
		public void ComboBox(ComboBox comboBox,ComboBox comboBoxDataOrig,string key,string value,string defaultKey)
		{
			
			DataTable options = new DataTable();
				
			options.Columns.Add("value");
            options.Columns.Add("key");
            
            System.Data.DataRow option = options.NewRow();
            
			for (int i=0; i<((DataTable)comboBoxDataOrig.DataSource).Rows.Count; i++) 
			{
                option = options.NewRow();
                option[0] = ((DataTable)comboBoxDataOrig.DataSource).Rows[i][0];
                option[1] = ((DataTable)comboBoxDataOrig.DataSource).Rows[i][1];
                options.Rows.Add(option);
			}
			comboBox.DataSource = options;
            comboBox.DisplayMember = options.Columns[1].ColumnName;
            comboBox.ValueMember = options.Columns[0].ColumnName;
			
			if(defaultKey != null)
			{
				if(comboBox.SelectedValue != null && defaultKey!="")
				{
					if(comboBox.SelectedValue.ToString() != defaultKey)
						comboBox.SelectedValue = defaultKey;
				}
				else
				{
					if(defaultKey!="")
						comboBox.SelectedValue = defaultKey;
					else
						comboBox.SelectedIndex =0;
				}
			}
		}
		
		/// <summary>
		/// Runs sqlQuery as given and keeps every column with its original type; key and value name
		/// the columns used as ValueMember and DisplayMember.
		/// </summary>
		public void ComboBoxDataRow(ComboBox comboBox,string sqlQuery,string key,string value,string defaultKey)
		{	
			if(this.DataHelper!=null)
				this.DataHelper.Query(sqlQuery);
				
			DataTable options = new DataTable();
				
			foreach(System.Data.DataColumn column in dataHelper.DataTable.Columns)
			{
				options.Columns.Add(column.ColumnName,column.DataType);
			}
            
            System.Data.DataRow option = options.NewRow();
            // The key column must accept -1 and the value column a string; the placeholder's other
            // columns stay DBNull.
            option[key] = -1;
            option[value] = "Seleccione";
            options.Rows.Add(option);
            
			for (int i=0; i<this.DataHelper.DataTable.Rows.Count; i++) 
			{
                option = options.NewRow();
                
				for (int j=0; j<this.DataHelper.DataTable.Rows[i].ItemArray.Length; j++)
				{
					option[j] = this.DataHelper.DataTable.Rows[i][j];
				}
				options.Rows.Add(option);
			}
			comboBox.DataSource = options;
            comboBox.DisplayMember = options.Columns[value].ColumnName;
            comboBox.ValueMember = options.Columns[key].ColumnName;
			
			if(defaultKey != null)
			{
				if(comboBox.SelectedValue != null && defaultKey!="")
				{
					if(comboBox.SelectedValue.ToString() != defaultKey)
						comboBox.SelectedValue = defaultKey;
				}
				else
				{	
					if(defaultKey!="")
						comboBox.SelectedValue = defaultKey;
					else
						comboBox.SelectedIndex=0;
				}
			}
		}
	}
}
