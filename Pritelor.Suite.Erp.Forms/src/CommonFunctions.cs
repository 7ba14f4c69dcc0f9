using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for CommonFunctions.
	/// </summary>
	public class CommonFunctions
	{
		public CommonFunctions(){}

		public void addBoolColumn(Pritelor.Next.Windows.Forms.DataGrid dg)
		{
			DataGridBoolColumn bcl =new DataGridBoolColumn();

			bcl.Width=-1;
			bcl.HeaderText="Seleccionar";
			bcl.MappingName="select";
			// The checkbox maps to the strings "0" and "1" because SetDataTableSelectColumn
			// creates "select" as a string column, not a bool.
			bcl.FalseValue="0";
			bcl.TrueValue="1";
			bcl.AllowNull = false;

			// Any earlier "select" column style is removed first so repeated searches never stack
			// a second checkbox column in front of the grid.
			if(dg.TableStyles[0].GridColumnStyles.Contains("select"))
				dg.TableStyles[0].GridColumnStyles.Remove(dg.TableStyles[0].GridColumnStyles["select"]);

			dg.InsertColumnAt((DataGridColumnStyle)bcl, 0);
			dg.SetColumnSize("select",80);
			dg.SetColumnName("select","Seleccionar");
		}

		/// <summary>
		/// Set a column to bool mode and initial value to false
		/// </summary>
		/// <param name="dt">DataTable</param>
		public void SetDataTableSelectColumn(DataTable dt)
		{
			// Any failure is swallowed, so callers get the table back with the column possibly
			// missing or only partly reset.
			try
			{
				if( !dt.Columns.Contains("select") )
					dt.Columns.Add("select",System.Type.GetType("System.String"));

				foreach(DataRow dr in dt.Rows)
				{
					dr["select"] = "0";
				}

				// Accepting changes after writing "0" marks every row Unchanged, which
				// GetSelectedItems relies on to tell checked rows apart.
				dt.AcceptChanges();
			}
			catch(Exception ex)
			{
				ex.ToString();
			}
		}

		/// <summary>
		/// Delete item(s) in DataTable by checking
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <param name="dg">DataGrid</param>
		public void DeleteSelected(DataTable dt,DataGrid dg)
		{
			try
			{
				ArrayList rowsToRemove = new ArrayList();
				// Rows are gathered first and removed afterwards because removing from dt.Rows
				// while enumerating it throws.
				foreach(DataRow dr in dt.Rows)
				{
					if( dr["select"].ToString() != "0" )
						rowsToRemove.Add(dr);
				}
				for(int i=0;i<rowsToRemove.Count;i++)
					dt.Rows.Remove((DataRow)rowsToRemove[i]);

				dt.AcceptChanges();
				dg.Refresh();
			}
			catch(Exception ex)
			{
				ex.ToString();
			}
		}

		/// <summary>
		/// Get selected items (only modified items)
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>DataTable</returns>
		public DataTable GetSelectedItems(DataTable dt)
		{
			try
			{
				// Any row whose "select" is not "0" counts as checked; unchecked rows are accepted
				// so only checked rows stay Modified.
				foreach(DataRow dr in dt.Rows)
				{
					if( dr["select"].ToString() != "0" )
					{
						dr["select"] = "1";
					}	
					else
					{
						dr.AcceptChanges();
					}
				}
	
				// Returns only Modified rows, or null when none are, so a search with nothing
				// checked yields null rather than an empty table.
				return dt.GetChanges(DataRowState.Modified);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return null;
			}
		}

		/// <summary>
		/// Delete an Item in DataTable
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <param name="param">value string type</param>
		/// <param name="column">column to delete</param>
		public void DeleteIteminDataTable(DataTable dt, string param, string column)
		{
			foreach(DataRow dr in new ArrayList(dt.Rows))
			{
				if( dr[column].ToString() == param )
				{
					// The foreach walks a copy of the rows; Delete is followed by AcceptChanges,
					// which removes the remaining deleted rows after the loop finishes.
					dr.Delete();
				}
			}
			dt.AcceptChanges();
		}

		/// <summary>
		///  Select All Data Grid
		/// </summary>
		/// <param name="selectAll">bool variable</param>
		/// <param name="dt">DataTable</param>
		/// <param name="dg">DataGrid</param>
		public void SelectAll(bool selectAll,DataTable dt, DataGrid dg)
		{
			foreach(DataRow dr in dt.Rows)
			{
				if( selectAll )
				{
					// A char is stored in the string column, giving "1" or "0"; a checked row is
					// left Modified so GetSelectedItems returns it.
					dr["select"] = '1';
				}	
				else
				{
					dr["select"] = '0';
					// Unchecking also accepts the row, dropping any earlier edit so it is no
					// longer returned as selected.
					dr.AcceptChanges();
				}
			}
			dg.Refresh();
		}

		/// <summary>
		/// Select All Data Grid by Column
		/// </summary>
		/// <param name="selectAll">bool variable</param>
		/// <param name="dt">DataTable</param>
		/// <param name="dg">DataGrid</param>
		/// <param name="column">column index</param>
		public void SelectAll(bool selectAll,DataTable dt, DataGrid dg, int column)
		{
			foreach(DataRow dr in dt.Rows)
			{
				if( selectAll )
				{
					dr[column] = '1';
				}	
				else
				{
					dr[column] = '0';
					dr.AcceptChanges();
				}
			}
			dg.Refresh();
		}

		/// <summary>
		/// Select All Data Grid by Column
		/// </summary>
		/// <param name="selectAll">bool variable</param>
		/// <param name="dt">DataTable</param>
		/// <param name="dg">DataGrid</param>
		/// <param name="column">column name</param>
		public void SelectAll(bool selectAll,DataTable dt, DataGrid dg, string column)
		{
			foreach(DataRow dr in dt.Rows)
			{
				if( selectAll )
				{
					dr[column] = '1';
				}	
				else
				{
					dr[column] = '0';
					dr.AcceptChanges();
				}
			}
			dg.Refresh();
		}

		/// <summary>
		/// DataGrid Click
		/// </summary>
		/// <param name="e">MouseEventArgs</param>
		/// <param name="dt">DataTable object</param>
		/// <param name="dg">DataGrid object</param>
		/// <param name="flag">bool variable</param>
		public void dataGridClick(MouseEventArgs e, DataTable dt, DataGrid dg, ref bool flag)
		{
			DataGrid.HitTestInfo info = dg.HitTest(e.X,e.Y);
			if( info.Type == DataGrid.HitTestType.ColumnHeader )
			{
				// Only a click on the header of column 0, where addBoolColumn inserts the
				// checkbox, toggles every row.
				if(info.Column==0)
				{
					// flag holds the current all-selected state across clicks and is passed by ref
					// so the caller keeps it, e.g. false → select all → true.
					if(!flag)
					{
						SelectAll(true, dt, dg);
						flag = true;
					}
					else
					{
						SelectAll(false, dt, dg);
						flag = false;
					}
				}
			}
		}

		/// <summary>
		/// DataGrid Click
		/// </summary>
		/// <param name="e">MouseEventArgs</param>
		/// <param name="dt">DataTable object</param>
		/// <param name="dg">DataGrid object</param>
		/// <param name="flag">bool variable</param>
		/// <param name="column">column index</param>
		public void dataGridClick(MouseEventArgs e, DataTable dt, DataGrid dg, ref bool flag, int column)
		{
			DataGrid.HitTestInfo info = dg.HitTest(e.X,e.Y);
			if( info.Type == DataGrid.HitTestType.ColumnHeader )
			{
				if(info.Column==column)
				{
					if(!flag)
					{
						SelectAll(true, dt, dg, column);
						flag = true;
					}
					else
					{
						SelectAll(false, dt, dg, column);
						flag = false;
					}
				}
			}
		}
	}
}
